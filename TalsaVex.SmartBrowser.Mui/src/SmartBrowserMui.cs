/*
 * Fetches localized strings and applies localized control texts by passing calls to
 * Ac.Mui.Localization, with string lookups tied to this assembly.
 */
using System.Windows.Forms;
using System.Reflection;
using Ac.Mui;

namespace TalsaVex.SmartBrowser.Mui;

public static class SmartBrowserMui {

  /// <summary>
  /// NoInlining keeps GetExecutingAssembly reporting this assembly even when the JIT could inline
  /// the method into a caller in another assembly.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public static string GetString(string mlCode, string defaultValue = "")
{

    return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);

  }

  public static void SetControlsText(Control container)
{

    Localization.SetControlsText(container);

  }

}

public class SmartBrowserMuiHack {



}
