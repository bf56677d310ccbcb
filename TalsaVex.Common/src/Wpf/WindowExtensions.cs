using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace TalsaVex.Wpf.Extensions;

public static class WindowExtensions
{
    private const int GWL_STYLE = -16;
    private const int WS_MAXIMIZEBOX = 0x10000;
    private const int WS_MINIMIZEBOX = 0x20000;

    [DllImport("user32.dll")]
    private static extern int GetWindowLong(nint hwnd, int index);

    [DllImport("user32.dll")]
    private static extern int SetWindowLong(nint hwnd, int index, int value);

    /// <summary>
    /// Removes the minimize and maximize buttons from the title bar; call it once the window has
    /// its handle.
    /// </summary>
    public static void HideMinimizeAndMaximizeButtons(this Window window)
    {
        nint hwnd = new WindowInteropHelper(window).Handle;
        SetWindowLong(hwnd, GWL_STYLE, GetWindowLong(hwnd, GWL_STYLE) & ~(WS_MAXIMIZEBOX | WS_MINIMIZEBOX));
    }
}
