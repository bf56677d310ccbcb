using System.Windows;
using System.Windows.Input;

namespace TalsaVex.Common.UI;

public static class WindowStateSettingsHelper
{
    /// <summary>
    /// Centres a shown window on the mouse pointer, kept within the work area.
    /// </summary>
    public static void SetFormLocationByMouse(Window window)
    {
        var source = PresentationSource.FromVisual(window);
        if (source?.CompositionTarget == null)
        {
            return;
        }
        Point mouse = source.CompositionTarget.TransformFromDevice.Transform(window.PointToScreen(Mouse.GetPosition(window)));
        Rect workArea = SystemParameters.WorkArea;
        window.WindowStartupLocation = WindowStartupLocation.Manual;
        window.Left = Math.Max(workArea.Left, Math.Min(mouse.X - window.ActualWidth / 2, workArea.Right - window.ActualWidth));
        window.Top = Math.Max(workArea.Top, Math.Min(mouse.Y - window.ActualHeight / 2, workArea.Bottom - window.ActualHeight));
    }
}
