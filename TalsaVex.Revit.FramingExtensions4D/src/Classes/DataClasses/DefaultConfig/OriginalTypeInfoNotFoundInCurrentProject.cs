/*
 * Keeps a snapshot of a type's identity (type name, family name, UID) plus its width and depth,
 * filled from a CommonTypeInfoBase, a SerializedType or raw values. The two IsEqualTo overloads
 * match either source kind by the three identity strings only, using case-sensitive ordinal string
 * equality. Width and depth never affect matching, and a null argument gives false.
 */
using ExportHandlersPlus.DataClasses;
using SerializedType = TalsaVex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes.SerializedType;

namespace TalsaVex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

public class OriginalTypeInfoNotFoundInCurrentProject
{
    public string TypeName { get; set; }

    /// <summary>
    /// Get-only, so only the constructors set it; it is one of the three keys IsEqualTo compares.
    /// </summary>
    public string TypeFamilyName { get; }

    public string TypeUID { get; set; }

    /// <summary>
    /// Width and Depth are carried along but ignored by IsEqualTo.
    /// </summary>
    public double Width { get; set; }

    public double Depth { get; set; }

    /// <summary>
    /// Copies all five values; a null argument throws NullReferenceException on its first member
    /// access.
    /// </summary>
    public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
    {
        TypeName = commonTypeInfo.TypeName;
        TypeFamilyName = commonTypeInfo.TypeFamilyName;
        TypeUID = commonTypeInfo.TypeUID;
        Width= commonTypeInfo.Width;
        Depth = commonTypeInfo.Depth;
    }

    /// <summary>
    /// Mirrors the other copy constructor, so a snapshot from either source compares the same way.
    /// </summary>
    public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
    {
        TypeName = commonTypeInfo.TypeName;
        TypeFamilyName = commonTypeInfo.TypeFamilyName;
        TypeUID = commonTypeInfo.TypeUID;
        Width= commonTypeInfo.Width;
        Depth = commonTypeInfo.Depth;
    }

    /// <summary>
    /// The family name comes before the type name here; swapping the two arguments would make
    /// IsEqualTo fail to match.
    /// </summary>
    public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
    {
        TypeFamilyName = typeFamilyName;
        TypeName = typeName;
        TypeUID = typeUid;
        Width = width;
        Depth=depth;
    }

    /// <summary>
    /// Сравнить типоразмер на соответствие
    /// </summary>
    /// <param name="commonTypeInfo"></param>
    /// <returns>
    /// <para/>true   - типоразмер соответствует
    /// <para/>false  - типоразмер не соответствует
    /// </returns>
    public bool IsEqualTo(CommonTypeInfoBase commonTypeInfo)=>
        commonTypeInfo is not null &&
        (commonTypeInfo.TypeName           == this.TypeName &&
        commonTypeInfo.TypeFamilyName      == this.TypeFamilyName &&
        commonTypeInfo.TypeUID             == this.TypeUID);

    /// <summary>
    /// Сравнить типоразмер на соответствие
    /// </summary>
    /// <param name="commonTypeInfo"></param>
    /// <returns>
    /// <para/>true   - типоразмер соответствует
    /// <para/>false  - типоразмер не соответствует
    /// </returns>
    public bool IsEqualTo(SerializedType commonTypeInfo)=>
        commonTypeInfo is not null &&
        (commonTypeInfo.TypeName           == this.TypeName &&
        commonTypeInfo.TypeFamilyName      == this.TypeFamilyName &&
        commonTypeInfo.TypeUID             == this.TypeUID);
}
