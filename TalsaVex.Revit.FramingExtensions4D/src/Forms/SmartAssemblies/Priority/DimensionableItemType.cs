namespace TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

/// <summary>
/// The kinds of items that are dimensioned, in the order of their priority list.
/// </summary>
public enum DimensionableItemType
{
    HostedElements,
    Openings,
    ClosedLoopHoles,
    TotalDimenison,
    CutOpeningByDepth,
    CutOpeningNonStandart,
    HostedMasses,
    HostedSteelElements,
    CutHole,
    Rebar
}
