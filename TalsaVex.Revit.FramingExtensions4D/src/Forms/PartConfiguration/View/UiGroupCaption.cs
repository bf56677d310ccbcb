namespace TalsaVex.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

/// <summary>
/// The caption of a group of options in a part-configuration tab, with the pictures its tab shows
/// while the pointer is over the group: the suffixes of the 2D and of the 3D picture.
/// </summary>
public class UiGroupCaption
{
    public string DisplayImage { get; set; }

    public string DisplayImageSecondary { get; set; }
}
