using System.Windows.Input;
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using TalsaVex.Wpf.Extensions.Base;
using TalsaVex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TalsaVex.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
/// A tab of the tree window: its caption, its inner (2D) and outer (3D) pictures, and the data its
/// settings view shows.
/// </summary>
public class TreeViewTabProviderBase : BindableBase, ITreeViewTabProvider
{
    private string _tabInnerImage;
    private string _tabOutterImage;

    public string TAG { get; set; }

    public string DisplayName { get; set; }

    public string GroupBoxDisplayName { get; set; }

    public string TabInnerImage
    {
        get => _tabInnerImage;
        set => SetProperty(ref _tabInnerImage, value);
    }

    public string TabOutterImage
    {
        get => _tabOutterImage;
        set => SetProperty(ref _tabOutterImage, value);
    }

    public bool TabOutterImageVisible { get; set; } = true;

    public object Data { get; set; }
}

/// <summary>
/// A tab whose add and remove commands hand the tab itself to the actions it was given.
/// </summary>
public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
{
    public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
                                            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
    {
        AddTabCommand = new RelayCommand(_ => addTabAction.Execute(this));
        RemoveTabCommand = new RelayCommand(_ => removeTabAction.Execute(this));
    }

    public ICommand AddTabCommand { get; }

    public ICommand RemoveTabCommand { get; }
}
