/*
 * Supplies the Smart Dimensions tab, with fixed side and inner pictures and a display name looked
 * up by a localization key. Its RefreshTabImages method is empty.
 */
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
namespace TalsaVex.Revit.FramingExtensions4D.Forms
{
    public class SmartDimensioningTabProvider: TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider()
        {
            TAG = "SmartDimensioningTabTemplate";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSmartDimensions");
            TabOutterImage   = "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
            TabInnerImage = "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";
        }
        /// <summary>
        /// The reflective refresh still finds and calls this method, but it changes nothing, so
        /// both pictures keep their constructor values.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
        }

    }
}
