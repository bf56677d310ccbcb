namespace TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies;

/// <summary>
/// Where dimensions are placed around an assembly.
/// </summary>
public enum DimensionPositioningRules
{
    NoRule,
    TopLeft,
    BottomRight
}
