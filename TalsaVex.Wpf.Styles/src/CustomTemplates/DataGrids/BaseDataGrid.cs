/*
 * Extends DataGrid with two bool dependency properties, both false by default, and changes its
 * default style key so that WPF applies a style keyed to BaseDataGrid instead of the stock
 * DataGrid style.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalsaVex.Wpf.Styles.CustomTemplates.DataGrids
{
    public class BaseDataGrid : DataGrid
    {
        /// <summary>
        /// It is registered as a dependency property so that styles, templates and bindings can set
        /// it; this class never reads it.
        /// </summary>
        public static readonly DependencyProperty NoScrollProperty = DependencyProperty.Register(nameof(NoScroll), typeof(bool), typeof(BaseDataGrid), new PropertyMetadata(false));

        public bool NoScroll
        {
            get => (bool)GetValue(NoScrollProperty);
            set => SetValue(NoScrollProperty, value);
        }

        public static readonly DependencyProperty RowHeadersVisibleProperty = DependencyProperty.Register(nameof(RowHeadersVisible), typeof(bool), typeof(BaseDataGrid), new PropertyMetadata(false));

        public bool RowHeadersVisible
        {
            get => (bool)GetValue(RowHeadersVisibleProperty);
            set => SetValue(RowHeadersVisibleProperty, value);
        }

        static BaseDataGrid()
        {
            // Without this override, the control keeps DataGrid's default style key and is drawn
            // with the DataGrid look.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(BaseDataGrid),
               new FrameworkPropertyMetadata(typeof(BaseDataGrid)));
        }
    }
}
