/*
 * Defines the sheathing nesting tab, which sets only TAG and the two captions, resolved from the
 * keys and defaults it is given.
 */
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using System.Text;
using TalsaVex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using TalsaVex.Revit.FramingExtensions4D.Classes.Utils;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Derives from TreeViewTabProviderBase rather than MouseMoveChangeImageTabBase, so no image
    /// path, image name or SetDefaultImages call is involved.
    /// </summary>
    public class SheathingNestingConfigTab : TreeViewTabProviderBase
    {
        public SheathingNestingConfigTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "SheathingNestingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
        }
    }
}
