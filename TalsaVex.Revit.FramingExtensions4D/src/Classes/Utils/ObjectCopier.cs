using System.Xml.Serialization;

namespace TalsaVex.Revit.FramingExtensions4D.Classes.Utils;

public static class ObjectCopier
{
    /// <summary>
    /// A deep copy made by an XML serialization round trip; null for null.
    /// </summary>
    public static T CloneXML<T>(T source)
    {
        if (source == null)
        {
            return default;
        }
        var serializer = new XmlSerializer(typeof(T));
        using var stream = new MemoryStream();
        serializer.Serialize(stream, source);
        stream.Position = 0;
        return (T)serializer.Deserialize(stream);
    }
}
