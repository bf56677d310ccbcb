using System.ComponentModel;
using System.Reflection;

namespace TalsaVex.Utilities;

public static class ObjectExtensions
{
    /// <summary>
    /// Copies the values of every property of the base class that can be read and written from the
    /// source to the target; the target's own properties keep their values.
    /// </summary>
    public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(this TBase source, TDerived target)
        where TDerived : TBase
    {
        foreach (var property in typeof(TBase).GetProperties(BindingFlags.Public | BindingFlags.Instance))
        {
            if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
            {
                property.SetValue(target, property.GetValue(source));
            }
        }
    }

    /// <summary>
    /// The text of the value's Description attribute, or its name where it has none.
    /// </summary>
    public static string GetDescription(this Enum value)
    {
        var field = value.GetType().GetField(value.ToString());
        return field?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
    }
}
