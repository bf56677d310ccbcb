using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui;

/// <summary>
/// Looks codes up in an assembly's string table: the resource "&lt;assembly name&gt;.Strings", for
/// the current UI culture with the neutral table as fallback.
/// </summary>
public static class Localization
{
    /// <summary>
    /// Looks the code up in the calling assembly's table; the default where there is no entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string code, string defaultValue = "")
    {
        return GetString(Assembly.GetCallingAssembly(), code, defaultValue);
    }

    public static string GetString(Assembly assembly, string code, string defaultValue = "")
    {
        string tableName = assembly.GetName().Name + ".Strings";
        if (string.IsNullOrEmpty(code) || assembly.GetManifestResourceInfo(tableName + ".resources") == null)
        {
            return defaultValue;
        }
        return new ResourceManager(tableName, assembly).GetString(code, CultureInfo.CurrentUICulture) ?? defaultValue;
    }

    /// <summary>
    /// Gives the container and every control inside it the text its name has in the table of the
    /// assembly that defines the container's class; a text with no entry stays as it is.
    /// </summary>
    public static void SetControlsText(Control container)
    {
        SetControlsText(container, container.GetType().Assembly);
    }

    private static void SetControlsText(Control control, Assembly assembly)
    {
        control.Text = GetString(assembly, control.Name, control.Text);
        foreach (Control child in control.Controls)
        {
            SetControlsText(child, assembly);
        }
    }
}
