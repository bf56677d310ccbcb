/*
 * Sets up a tab for L-shaped outer corner connections on the outer sheathing, with the same
 * constructor steps as the end-connection tabs but pointing to an image folder under the L
 * subtree.
 */
using System.Text;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LOuterCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            // The localization key is spelled as shown; the lookup needs that exact text to find
            // the caption.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Outer-Sheating\";
            BaseImageName = @"LConnectionTree_Tab3";
            SetDefaultImages();
        }

        /// <summary>
        /// Ignores the settings passed in, leaving the images set at construction.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings) {
        }
    }
}
