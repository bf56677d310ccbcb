/*
 * Describes how one end of a framing member is lengthened: a plane at that end, a lengthen type,
 * and optional serialized settings. The plane can be given directly or built from a normal and
 * origin, and the type defaults to AutoCalculatedFromProfile.
 */
using TalsaVex.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

using Autodesk.Revit.DB;

namespace TalsaVex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;

public class EndLengthen {
    public EndLengthenType LengthenType;



    /// <summary>
    /// Дополнительные данные, в основном для механизма удлинения
    /// в свойства кастомного пользовательского соединения
    /// </summary>
    public AdditionalSerializableSettingsBase Settings { get; set; } = default!;

    public readonly Plane Plane = default!;

    public EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile) {
        Plane = plane;
        LengthenType = lengthenType;
    }

    public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile) {
        Plane = Plane.CreateByNormalAndOrigin(normal, origin);
        LengthenType = lengthenType;
    }

    public static EndLengthen CreateOrSetToPoint(
        EndLengthen endLengthen,
        XYZ origin,
        XYZ normal,
        double distance) {
        // Returns a new instance with its origin moved along the normal by normal times distance,
        // marked ExternallyLengthenedByOtherElements. For example, origin (0,0,0), normal (1,0,0)
        // and distance 2 give a plane through (2,0,0).
        return new EndLengthen(normal, origin + normal * distance, EndLengthenType.ExternallyLengthenedByOtherElements);
    }

    public void SetSetting<T>(string key, T value) {
        // Settings starts as null, so it is created on first write before the value is stored.
        Settings ??= new AdditionalSerializableSettingsBase();
        Settings.SetSerializedSetting(key, value);
    }
}
