/*
 * Code-behind for a horizontal-layout user control that only loads its XAML through
 * InitializeComponent and adds no logic.
 */
using System.Windows.Controls;

namespace TalsaVex.BimTreeCore.UI.ParametersSelection {
    /// <summary>
    /// Interaction logic for OrderItemsControlHorizontalView.xaml
    /// </summary>
    public partial class OrderItemsControlHorizontalView : UserControl {
        public OrderItemsControlHorizontalView() {
            InitializeComponent();
        }
    }
}
