using System.ComponentModel;

namespace TalsaVex.Revit.FramingExtensions4D.Classes.Mark.Numbering;

/// <summary>
/// The steps of sorting and numbering, shown by their descriptions.
/// </summary>
public enum SortAndNumberingType
{
    [Description("Sort by type")]
    SortByType,

    [Description("Sort by length")]
    SortByLength,

    [Description("Sort structural connections by mark")]
    SortStrConnectionsByMark
}

/// <summary>
/// A numbering setup saved in the component library.
/// </summary>
public class NumberingSetupConfiguration
{
}
