using System.Windows.Controls;

namespace TalsaVex.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;

/// <summary>
/// The repository options of a settings window, in a row.
/// </summary>
public partial class ManageRepositoriesHorizontalOptionsView : UserControl
{
    public ManageRepositoriesHorizontalOptionsView()
    {
        InitializeComponent();
    }
}
