/*
 * Code-behind for a user control whose layout and bindings come wholly from XAML; it only calls
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace TalsaVex.BimTreeCore.UI.ParametersSelection {
    /// <summary>
    /// Interaction logic for AddRemoveItemsControlView.xaml
    /// </summary>
    public partial class AddRemoveItemsControlView : UserControl {
        public AddRemoveItemsControlView() {
            InitializeComponent();
        }
    }
}
