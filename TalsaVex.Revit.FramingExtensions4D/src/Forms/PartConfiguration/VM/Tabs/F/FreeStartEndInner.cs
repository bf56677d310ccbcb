/*
 * Sets up a tab for start-end connections on the inner sheathing; it follows the same constructor
 * pattern as the free end-end tab, with its own caption key, image folder and base image name.
 */
using System.Text;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
     public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner()
        {
            // Uses the same tag string as the other tabs shown here; they differ only in caption
            // and image settings.
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            BaseImagePath = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Inner\";
            BaseImageName = @"EndConnectionTree_Tab1";
            SetDefaultImages();
        }


        /// <summary>
        /// Does nothing with the settings passed in.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
