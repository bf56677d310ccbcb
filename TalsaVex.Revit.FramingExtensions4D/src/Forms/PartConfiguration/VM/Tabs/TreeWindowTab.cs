/*
 * Plain tree-view tab that only sets a caption and a tag, and has no hover images.
 */
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
