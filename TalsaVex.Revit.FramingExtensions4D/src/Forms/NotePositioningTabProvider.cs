/*
 * Supplies the "Note Positioning" tab and rebuilds its inner picture name from the
 * note-positioning flags. Each flag that is true appends one letter to the base name. The
 * constructor sets no inner picture, so TabInnerImage stays empty until the first refresh. Any
 * null along the settings chain is swallowed by the catch, and the previous picture is kept.
 */
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
namespace TalsaVex.Revit.FramingExtensions4D.Forms
{
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        public NotePositioningTabProvider()
        {
            TAG = "NotesPositioning";
            DisplayName = "Note Positioning";
            TabOutterImage   = "pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
        }
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imagePath = "NotePositioning";
                // Side letters are added only when underlines are enabled, always in the order T,
                // B, L, R. For example, top and right underlines give NotePositioningTR.
                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines == true)
                {
                    if(settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop == true)
                    {
                        imagePath += "T";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom == true)
                    {
                        imagePath += "B";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft == true)
                    {
                        imagePath += "L";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight == true)
                    {
                        imagePath += "R";
                    }
                }
                // The corner letter does not depend on the underline flag. Underlines off with
                // corners on gives NotePositioningC.png.
                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners == true)
                {
                    imagePath += "C";
                }
                imagePath += ".png";
                TabInnerImage = @"pack://application:,,,/TalsaVex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\" + imagePath;
            }
            catch { }
        }
    }
}
