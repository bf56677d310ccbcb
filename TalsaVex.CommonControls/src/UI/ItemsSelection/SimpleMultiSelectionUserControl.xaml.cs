/*
 * WPF user control whose constructor only loads the visual content declared in its XAML.
 */
using System.Windows.Controls;

namespace TalsaVex.CommonControls.UI.ItemsSelection;

public partial class SimpleMultiSelectionUserControl : UserControl
{
    public SimpleMultiSelectionUserControl()
    {
        InitializeComponent();
    }
}
