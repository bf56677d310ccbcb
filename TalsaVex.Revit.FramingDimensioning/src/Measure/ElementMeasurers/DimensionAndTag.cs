/*
 * Holds a Revit Dimension together with an optional IndependentTag as one mutable pair.
 */
using Autodesk.Revit.DB;

namespace TalsaVex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag
{
    public Dimension Dimension { get; set; }
    /// <summary>
    /// May be null, since the constructor accepts a null tag.
    /// </summary>
    public IndependentTag? Tag { get; set; }

    public DimensionAndTag(Dimension dimension, IndependentTag? tag)
    {
        Dimension = dimension;
        Tag = tag;
    }
}
