/*
 * Sets up a tab for start-end connections on the outer sheathing; the constructor assigns a tag,
 * caption and image folder and name, then calls SetDefaultImages, and RefreshTabImages has an
 * empty body.
 */
using System.Text;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            BaseImagePath = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Outer\";
            // Tab2 here, next to Tab1 for the inner variant, so these images share a numbering
            // scheme across the tabs.
            BaseImageName = @"EndConnectionTree_Tab2";
            SetDefaultImages();
        }


        /// <summary>
        /// Empty body, so any settings passed in have no effect on this tab.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
