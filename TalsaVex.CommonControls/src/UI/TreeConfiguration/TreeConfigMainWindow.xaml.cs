using System.Windows;
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;

namespace TalsaVex.CommonControls.UI.TreeConfiguration;

/// <summary>
/// The tree window: the nodes of its <see cref="TreeWindowVM"/> data context on the left, and in
/// <c>tc</c> the tabs of the selected node.
/// </summary>
public partial class TreeConfigMainWindow : Window
{
    public TreeConfigMainWindow()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The Data of the selected node.
    /// </summary>
    public object NodeData { get; private set; }

    private void OnSelectedNodeChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
    {
        var node = e.NewValue as TreeViewNodeProvider;
        NodeData = node?.Data;
        tc.ItemsSource = node?.TabsProvider;
        tc.SelectedIndex = 0;
    }
}
