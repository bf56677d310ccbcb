namespace TalsaVex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

/// <summary>
/// A layout of a custom framing connection.
/// </summary>
public class CustomConnectionBaseBase
{
}

/// <summary>
/// A custom framing connection.
/// </summary>
public class CustomConnectionBase : CustomConnectionBaseBase
{
}
