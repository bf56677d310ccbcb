/*
 * Code-behind for a WPF user control; its content and layout come from the paired XAML markup.
 */
using System.Windows.Controls;

namespace TalsaVex.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// ListViewItemSelectionView.xaml 的交互逻辑
    /// </summary>
    public partial class ListViewItemSelectionView : UserControl
    {
        public ListViewItemSelectionView()
        {
            // Builds the XAML content; named markup elements stay null until this call.
            InitializeComponent();
        }
    }
}
