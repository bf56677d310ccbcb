/*
 * Tab provider that takes its tag, caption and image folder and file stem from the caller instead
 * of fixing them in code, so any tab can reuse the hover-image behaviour.
 */
using TalsaVex.CommonControls.UI.TreeConfiguration.Classes;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class GenericMouseMoveChangeImageTabProviderBase : MouseMoveChangeImageTabBase
    {
        public GenericMouseMoveChangeImageTabProviderBase(string tag, string displayName, string baseImagePath, string baseImageName)
        {
            TAG = tag;
            DisplayName = displayName;
            BaseImagePath = baseImagePath;
            BaseImageName = baseImageName;
            // This must run after the four assignments, because the default image paths are built
            // from BaseImagePath and BaseImageName.
            SetDefaultImages();
        }
    }
}
