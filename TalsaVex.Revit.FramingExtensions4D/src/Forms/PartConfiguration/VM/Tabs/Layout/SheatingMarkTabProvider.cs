/*
 * Defines the sheathing mark tabs for inner and outer sheathing. They match the layout tab pair
 * except for TAG SheatingMarkTab: the same caption keys, the same SheathingLayout image folder,
 * Tab1 for inner and Tab2 for outer.
 */
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using System.Text;
using TalsaVex.Revit.FramingExtensions4D.Classes.Utils;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    /// <summary>
    /// Разметка внутренняя для внутренней обшивки.
    /// </summary>
    public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkInnerTabProvider()
        {
            TAG = "SheatingMarkTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            // SetDefaultImages is called once the image path and the Tab1 name are set.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }

    /// <summary>
    /// Разметка внутренняя для наружной обшивки.
    /// </summary>
    public class SheatingMarkOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkOuterTabProvider()
        {
            // Inner and outer share this TAG. Compared with the layout, offset and division pairs,
            // TAG is the one value that differs, since the captions and images are the same.
            TAG = "SheatingMarkTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
