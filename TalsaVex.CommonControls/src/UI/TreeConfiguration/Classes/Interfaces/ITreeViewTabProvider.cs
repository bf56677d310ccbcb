namespace TalsaVex.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

/// <summary>
/// A tab of a node of the tree window.
/// </summary>
public interface ITreeViewTabProvider
{
}
