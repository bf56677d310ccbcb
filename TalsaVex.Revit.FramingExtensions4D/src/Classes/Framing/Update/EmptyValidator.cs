/*
 * Supplies an opening-curve validator that accepts every curve without checking it.
 */
using Autodesk.Revit.DB;

namespace TalsaVex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c)
        {
            // The curve is never read, so even a null curve passes.
            return true;
        }
    }

}
