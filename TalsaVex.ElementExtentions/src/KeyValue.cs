namespace TalsaVex.ElementExtentions.StorageClasses;

/// <summary>
/// A value stored on an element under a key.
/// </summary>
public class KeyValue {
}
