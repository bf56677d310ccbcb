using System.Windows.Controls;

namespace TalsaVex.CommonControls.LoadFamilies;

/// <summary>
/// Interaction logic for MultiSelectItemsWithButtonControl.xaml
/// </summary>
public partial class MultiSelectItemsWithButtonControl : UserControl {
    public MultiSelectItemsWithButtonControl() {
        // Builds the XAML tree; dgPersonalLibrary is null until this returns.
        this.InitializeComponent();
    }
}
