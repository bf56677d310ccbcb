using Autodesk.Revit.DB;

namespace TalsaVex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Decides whether a curve of an opening is framed.
    /// </summary>
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
