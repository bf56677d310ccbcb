using System.Windows;

namespace TalsaVex.HelpWindow.ToolTipModlessWindow;

/// <summary>
/// A window with a modeless help window beside it: the help window follows it when it moves and
/// takes its height when it is resized.
/// </summary>
public class HelpWindowBase : Window
{
    /// <summary>
    /// The help window shown beside this one; null while no help is shown.
    /// </summary>
    public Window HelpWindow { get; set; }

    protected void TreeConfigMainWindow_OnLocationChanged(object sender, EventArgs e)
    {
        PlaceHelpWindow();
    }

    protected void TreeConfigMainWindow_OnSizeChanged(object sender, SizeChangedEventArgs e)
    {
        PlaceHelpWindow();
    }

    private void PlaceHelpWindow()
    {
        if (HelpWindow == null)
        {
            return;
        }
        HelpWindow.Left = Left + ActualWidth;
        HelpWindow.Top = Top;
        HelpWindow.Height = ActualHeight;
    }
}

/// <summary>
/// An entry shown in the help window.
/// </summary>
public class HelpItem
{
}
