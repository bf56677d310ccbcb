/*
 * Code-behind for a user control that only calls InitializeComponent; all its content comes from
 * XAML.
 */
using System.Windows.Controls;

namespace TalsaVex.BimTreeCore.UI.ParametersSelection {
    /// <summary>
    /// Interaction logic for OrderItemsControlView.xaml
    /// </summary>
    public partial class OrderItemsControlView : UserControl {
        public OrderItemsControlView() {
            InitializeComponent();
        }
    }
}
