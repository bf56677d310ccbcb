using Autodesk.Revit.DB;

namespace TalsaVex.Revit.FramingExtensions4D.Classes.Framing.Update;

/// <summary>
/// Класс для хранения результата пересечения
/// </summary>
public class InersectionResult
{
    /// <summary>
    /// Точка пересечения
    /// </summary>
    public XYZ Point;
    /// <summary>
    /// Признак, по которому формируется IsSaveCreatedElementsByOpeningProtectionBoxes (КВ-237 от 29.10.2024 13:32)
    /// </summary>
    public bool DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;

    /// <summary>
    /// Stores the given point as is, with no null check, so a caller passing null gets an
    /// intersection result with no point.
    /// </summary>
    public InersectionResult(XYZ point, bool doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes)
    {
        Point = point;
        // The flag marks that elements created at this point by opening protection boxes must be
        // kept rather than deleted.
        DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes = doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;
    }
}
