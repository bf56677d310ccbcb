/*
 * Sets up a tab for free end-end sheathing connections: the constructor assigns a tag, a localized
 * caption and a base image folder and name, then calls SetDefaultImages after all four are set.
 */
using System.Text;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            // A WPF pack URI, so the images are read from resources built into this assembly
            // rather than from disk.
            BaseImagePath = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-End-Outer-Inner\";
            BaseImageName = @"EndConnectionTree_Tab4";
            SetDefaultImages();
        }


        /// <summary>
        /// Has an empty body, so the images chosen in the constructor are not changed here.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
