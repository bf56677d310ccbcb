namespace TalsaVex.Revit.FramingExtensions4D.FramingJoins;

/// <summary>
/// How the end of a frame member is joined.
/// </summary>
public enum FrameEndType
{
    _0Y2X
}
