using System.Collections.ObjectModel;
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using TalsaVex.Wpf.Extensions.ObservableCollections;

namespace TalsaVex.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
/// A node of the tree window, with its tabs.
/// </summary>
public class TreeViewNodeProvider
{
    public TreeViewNodeProvider(string displayName, ObservableCollectionEx<ITreeViewTabProvider> tabsProvider, string tag)
    {
        DisplayName = displayName;
        TabsProvider = tabsProvider;
        TAG = tag;
    }

    public string DisplayName { get; }

    public string TAG { get; }

    public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }

    public string ImageResourceName { get; set; }

    /// <summary>
    /// The settings that decide what the node's views show.
    /// </summary>
    public object VisibilitySettings { get; set; }

    /// <summary>
    /// What the tree window hands on as its NodeData when this node is selected.
    /// </summary>
    public object Data { get; set; }
}

/// <summary>
/// View model of the tree window: the settings it edits and its nodes.
/// </summary>
public class TreeWindowVM
{
    public TreeWindowVM(object settings)
    {
        Settings = settings;
    }

    public object Settings { get; }

    public ObservableCollection<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollection<TreeViewNodeProvider>();
}
