/*
 * Supplies the StandardCuts tab. Its inner picture encodes the positioning rule and how standard
 * cuts are joined, and it is refreshed through the window model's reflective call to
 * RefreshTabImages.
 */
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
namespace TalsaVex.Revit.FramingExtensions4D.Forms
{
    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        /// <summary>
        /// TabInnerImage is left unset here and is filled by the first refresh.
        /// </summary>
        public StandartCutsTabProvider()
        {
            TAG = "StandartCuts";
            DisplayName = "StandardCuts";
            TabOutterImage = "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";
        }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imagePath = "StandartCuts";
                // The rule gives TL, NS or nothing, and joining gives JALL, J or nothing, so nine
                // names are possible. For example, TopLeft with only JoinStandartCuts on gives
                // StandartCutsTLJ.png, and another rule with neither flag on gives
                // StandartCuts.png.
                if (settings.PositioningRule == DimensionPositioningRules.TopLeft)
                {
                    imagePath += "TL";
                }
                else if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                {
                    imagePath += "NS";
                }
                // JALL wins: when standard and non-standard cuts are joined together,
                // JoinStandartCuts is not checked. For example, NoRule with both flags on gives
                // StandartCutsNSJALL.png.
                if (settings.JoinStandartAndNonStandartCuts == true)
                {
                    imagePath += "JALL";
                }
                else if (settings.JoinStandartCuts == true)
                {
                    imagePath += "J";
                }

                imagePath += ".png";
                // This is assigned last, so a failure in any check above leaves the earlier
                // picture.
                TabInnerImage = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\" + imagePath;
            }
            catch { }
        }

    }
}
