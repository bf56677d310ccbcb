/*
 * Code-behind for a view that runs Preloader.Load before InitializeComponent builds its XAML
 * content, with no further behaviour.
 */
using System.Windows.Controls;
using TalsaVex.Common.ExtensionMethods;
using TalsaVex.Wpf.Preload;

namespace TalsaVex.BimTreeCore.UI.Grouping {
    /// <summary>
    /// Interaction logic for SimpleSelectItemsView.xaml
    /// </summary>
    public partial class SimpleSelectItemsView {
        public SimpleSelectItemsView() {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
