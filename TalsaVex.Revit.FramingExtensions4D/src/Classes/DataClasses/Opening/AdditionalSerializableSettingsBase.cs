using Newtonsoft.Json;

namespace TalsaVex.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

/// <summary>
/// Additional settings kept by key, each value stored as its JSON text.
/// </summary>
public class AdditionalSerializableSettingsBase
{
    public Dictionary<string, string> SerializedSettings { get; set; } = new Dictionary<string, string>();

    public void SetSerializedSetting<T>(string key, T value)
    {
        SerializedSettings[key] = JsonConvert.SerializeObject(value);
    }
}
