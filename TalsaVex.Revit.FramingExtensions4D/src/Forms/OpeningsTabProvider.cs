/*
 * Supplies the "Openings" tab and refreshes its inner picture from three opening settings: the
 * positioning rule, the join flag and the cut-size threshold. The constructor sets only the side
 * picture, so the inner one stays empty until the first refresh.
 */
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
namespace TalsaVex.Revit.FramingExtensions4D.Forms
{
    public class OpeningsTabProvider: TreeViewTabProviderBase
    {
        public OpeningsTabProvider() 
        {
            TAG = "Openings";
            DisplayName = "Openings";
            TabOutterImage   = "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
        }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imagePath = "Openings";
                // TopLeft appends "TL" and NoRule appends "NS". Any other rule adds no letters.
                if (settings.PositioningRule == DimensionPositioningRules.TopLeft)
                {
                    imagePath += "TL";
                }
                else if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                {
                    imagePath += "NS";
                }
                if (settings.JoinOpeningsInOneLine == true)
                {
                    imagePath += "J";
                }
               
                // The threshold must be strictly greater than 4 to choose "DO": a value of 4 gives
                // "DC" and 5 gives "DO". For example, TopLeft, joined and 6 produce
                // OpeningsTLJDO.png.
                if (settings.CutIsOpeningIfBiggerThen > 4)
                {
                    imagePath += "DO";
                }
                else
                {
                    imagePath += "DC";
                }
                imagePath += ".png";
                TabInnerImage = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\" + imagePath;
            }
            catch { }
        }

    }
}
