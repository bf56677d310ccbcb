namespace TalsaVex.Revit.FramingExtensions4D.Classes.Mark;

/// <summary>
/// The parameters that make up the marks of framing members.
/// </summary>
public class MarkConfig
{
    public List<string> StudsMarkParameters { get; set; } = new List<string>();
}
