/*
 * Supplies the Split Dimensions on Equality tab. Its inner picture switches between two files as
 * the main element's split-on-equality flag changes.
 */
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
namespace TalsaVex.Revit.FramingExtensions4D.Forms
{
    public class MeSlitOnEqualityTabProvider: TreeViewTabProviderBase
    {
        /// <summary>
        /// The inner picture is left unset here and is filled by the window model's first refresh.
        /// </summary>
        public MeSlitOnEqualityTabProvider()
        {
            TAG = "MESlitOnEquality";
            DisplayName = "Split Dimensions on Equality";
            TabOutterImage = "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";
        }
        /// <summary>
        /// Picks JointDimensionsJ.png when splitting on equality is on, otherwise
        /// JointDimensions.png. Any exception leaves the current picture as it was.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imagePath = "JointDimensions";
               
                // The window model subscribes to PropertyChanged on MainElementSplitOnEquality, so
                // toggling this flag triggers this refresh. Only a true value adds J.
                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality == true)
                {
                    imagePath += "J";
                }
                imagePath += ".png";
                TabInnerImage = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\" + imagePath;
            }
            catch { }
        }

    }
}
