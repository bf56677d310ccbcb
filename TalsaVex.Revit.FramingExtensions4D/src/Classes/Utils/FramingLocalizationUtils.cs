namespace TalsaVex.Revit.FramingExtensions4D.Classes.Utils;

public static class FramingLocalizationUtils
{
    /// <summary>
    /// Looks the code up in this assembly's string table; the default where there is no entry.
    /// </summary>
    public static string GetString(string code, string defaultValue)
    {
        return Ac.Mui.Localization.GetString(typeof(FramingLocalizationUtils).Assembly, code, defaultValue);
    }
}
