namespace TalsaVex.Revit.FramingExtensions4D;

/// <summary>
/// The host element type that framing runs on.
/// </summary>
public enum EFrameHostType
{
    Wall,
    Floor
}

/// <summary>
/// State of the running framing tool, set when a tool starts.
/// </summary>
public static class GLOBAL_STATE
{
    public static EFrameHostType FRAME_HOST_TYPE = EFrameHostType.Wall;

    /// <summary>
    /// True while the running tool frames in steel rather than wood.
    /// </summary>
    public static bool STEEL_TOOL;

    public static bool IsSteelTool() => STEEL_TOOL;
}
