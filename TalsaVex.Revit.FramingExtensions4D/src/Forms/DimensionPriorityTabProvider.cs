/*
 * Supplies the "Dimensioning Priority and Notes" tab and changes its side picture to match
 * whichever dimension-priority entry is selected in the settings. The constructor sets the tag,
 * the display name and default side and inner pictures. RefreshTabImages builds a file name from a
 * fixed base plus a two-letter suffix for the selected item type, then rewrites only
 * TabOutterImage. SmartAssembliesTreeWindowVM finds that method by reflection and calls it
 * whenever a watched setting changes.
 */
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
namespace TalsaVex.Revit.FramingExtensions4D.Forms
{
    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        public DimensionPriorityTabProvider()
        {
            TAG = "DimensioningPriority";
            DisplayName = "Dimensioning Priority and Notes";
            TabOutterImage = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\DimensionPrioritySide.png";
            TabInnerImage = "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
        }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // Base name for the side picture. If no entry is selected, or the item type
                // matches no case, the name stays bare and gives DimensionPrioritySide.png, the
                // same picture the constructor sets.
                string imagePath = "DimensionPrioritySide";
                // The inner try swallows failures such as null settings or a null priority list,
                // so the outer code still assigns the base picture.
                try
                {
                    // Find returns the first entry whose IsSelected is true, so if several are
                    // selected only the earliest in the list decides the picture.
                    var sPriority = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected == true);
                    if (sPriority != null)
                    {
                        // Example: a selected Openings entry appends "OO" and yields
                        // DimensionPrioritySideOO.png.
                        switch (sPriority.Item)
                        {
                            case DimensionableItemType.HostedElements:
                                imagePath += "HE";
                                break;
                            case DimensionableItemType.Openings:
                                imagePath += "OO";
                                break;
                            case DimensionableItemType.ClosedLoopHoles:
                                imagePath += "HH";
                                break;
                            case DimensionableItemType.TotalDimenison:
                                imagePath += "TD";
                                break;
                            case DimensionableItemType.CutOpeningByDepth:
                                imagePath += "SC";
                                break;
                            case DimensionableItemType.CutOpeningNonStandart:
                                imagePath += "NC";
                                break;
                            case DimensionableItemType.HostedMasses:
                                imagePath += "WS";
                                break;
                            // Steel elements reuse the "HE" suffix of HostedElements, so both
                            // selections show the same side picture.
                            case DimensionableItemType.HostedSteelElements:
                                imagePath += "HE";
                                break;
                            case DimensionableItemType.CutHole:
                                imagePath += "PC";
                                break;
                            case DimensionableItemType.Rebar:
                                imagePath += "RB";
                                break;
                        }
                    }
                }
                catch { }
                // The side picture is always a pack URI into this assembly, as are the other tabs'
                // inner pictures.
                TabOutterImage = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\" + imagePath + ".png";
            }
            catch { }
        }
    }
}
