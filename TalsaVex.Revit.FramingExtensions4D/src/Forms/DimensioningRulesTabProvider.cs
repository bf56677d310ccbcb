/*
 * Supplies the Dimensioning Rules tab. Its inner picture shows the positioning rule chosen in the
 * settings, and its side picture stays fixed.
 */
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
namespace TalsaVex.Revit.FramingExtensions4D.Forms
{
    public class DimensioningRulesTabProvider: TreeViewTabProviderBase
    {
        /// <summary>
        /// No inner picture is set here. It first appears when the window model runs its initial
        /// refresh over all tabs.
        /// </summary>
        public DimensioningRulesTabProvider()
        {
            TAG = "DimensioningRules";
            DisplayName = "Dimensioning Rules";
            
            TabOutterImage = "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
        }
        /// <summary>
        /// The window model finds this method by reflection under the name RefreshTabImages and
        /// passes its settings object. If the method is renamed, that lookup misses. If an overload
        /// is added, the lookup throws. In either case the tab never refreshes.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imagePath = "DimensioningRules";
                // These are two separate checks, but one rule value matches at most one of them.
                // The suffix is therefore TL, NS or nothing, and any other rule shows
                // DimensioningRules.png.
                if (settings.PositioningRule == DimensionPositioningRules.TopLeft)
                {
                    imagePath += "TL";
                }
                if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                {
                    imagePath += "NS";
                }
                imagePath += ".png";
                TabInnerImage = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\" + imagePath;
            }
            catch { }
        }

    }
}
