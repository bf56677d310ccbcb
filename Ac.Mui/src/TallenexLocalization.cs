using System.Reflection;
using System.Runtime.CompilerServices;

namespace Tallenex.Mui;

/// <summary>
/// The localization under its older name: hands on to <see cref="Ac.Mui.Localization"/> with the
/// calling assembly's table.
/// </summary>
public static class Localization
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string key, string defaultValue)
    {
        return Ac.Mui.Localization.GetString(Assembly.GetCallingAssembly(), key, defaultValue);
    }
}
