/*
 * Supplies the settings tab for common dimensioning in view: a fixed side picture, and an inner
 * picture whose file name is rebuilt from the views that the main element priorities enable.
 */
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
namespace TalsaVex.Revit.FramingExtensions4D.Forms
{
    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        /// <summary>
        /// TabInnerImage is not set here, so the inner picture keeps the base class value until the
        /// first RefreshTabImages call. The window model makes that call after all tree nodes are
        /// built.
        /// </summary>
        public CommonDimensioningInViewTabProvider()
        {
            TAG = "CommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
            TabOutterImage = "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
        }
        /// <summary>
        /// Adds F, S and B in that fixed order, one for each enabled view. With none enabled the
        /// name is CommonDimensioning.png, and front with back gives CommonDimensioningFB.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            // TabInnerImage is assigned last, so any exception is swallowed and leaves the
            // previous picture in place. A null settings or priorities object is one example.
            try
            {
                string imagePath = "CommonDimensioning";
                if (settings.MainElementPriorities.Front() == true)
                {
                    imagePath += "F";
                }
                if (settings.MainElementPriorities.Side() == true)
                {
                    imagePath += "S";
                }
                if (settings.MainElementPriorities.Back() == true)
                {
                    imagePath += "B";
                }
                imagePath += ".png";
                TabInnerImage = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\" + imagePath;
            }
            catch { }
        }

    }
}
