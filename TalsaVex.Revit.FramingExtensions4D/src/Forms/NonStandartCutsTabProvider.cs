/*
 * Supplies the NonStandardCuts tab. Its inner picture combines the positioning rule with whether
 * non-standard cuts are joined, and its side picture is fixed.
 */
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
namespace TalsaVex.Revit.FramingExtensions4D.Forms
{
    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        /// <summary>
        /// As in the other tabs, TabInnerImage stays unset until the window model's first refresh.
        /// </summary>
        public NonStandartCutsTabProvider() 
        {
            TAG = "NonStandartCuts";
            DisplayName = "NonStandardCuts";
            TabOutterImage = "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
        }
        /// <summary>
        /// The rule suffix comes first, then J for joined cuts, and the file name must follow that
        /// order. For example, TopLeft with joined cuts gives NonStandartCutsTLJ.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imagePath = "NonStandartCuts";
                // Three rule outcomes and two join states give six possible names. For example,
                // NoRule without joining gives NonStandartCutsNS.png, and any other rule with
                // joining gives NonStandartCutsJ.png.
                if (settings.PositioningRule == DimensionPositioningRules.TopLeft)
                {
                    imagePath += "TL";
                }
                else if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                {
                    imagePath += "NS";
                }
                if (settings.JoinNonStandartCuts == true)
                {
                    imagePath += "J";
                }
                
                imagePath += ".png";
                // This line runs only if every check above succeeded, so an exception leaves the
                // previous inner picture.
                TabInnerImage = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\" + imagePath;
            }
            catch { }
        }

    }
}
