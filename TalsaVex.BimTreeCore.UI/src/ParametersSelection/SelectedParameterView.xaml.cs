/*
 * Code-behind for a view with two data grids whose PreviewKeyDown handlers both pass the pressed
 * key to the SelectRowByKeyPress extension and discard any exception it throws, so a failed key
 * lookup cannot disrupt the view.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using TalsaVex.Common.ExtensionMethods;

namespace TalsaVex.BimTreeCore.UI.ParametersSelection {
    /// <summary>
    /// Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView {
        public SelectedParameterView() {
            InitializeComponent();
        }
        /// <summary>
        /// PreviewKeyDown tunnels, so the grid gets the key before the focused cell handles it.
        /// </summary>
        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e) {
            try
            {
                if (sender is DataGrid dataGrid)
                {
                    dataGrid.SelectRowByKeyPress(e.Key);
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }
        /// <summary>
        /// Handled the same way as the available-parameters grid; the type check skips any sender
        /// that is not a DataGrid.
        /// </summary>
        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e) {
            try
            {
                if (sender is DataGrid dataGrid)
                {
                    dataGrid.SelectRowByKeyPress(e.Key);
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}
