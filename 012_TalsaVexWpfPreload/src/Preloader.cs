namespace TalsaVex.Wpf.Preload;

/// <summary>
/// Constructing one object per library makes the runtime load each assembly and its resources at
/// startup rather than on first use.
/// </summary>
public static class Preloader
{
    public static void Load()
    {
        // Stili \\
        var toNull1 = new TalsaVex.Wpf.Extensions.WpfStylesPreload();
        var toNull2 = new TalsaVex.Wpf.Styles.WpfStylesPreload();

        // Progetti \\
        var toNull3 = new TalsaVex.Wpf.Controls.Preload();
        var toNull4 = new TalsaVex.Wpf.Common.Preload();
        // Ac is a short name; only the IntegerUpDown type is used here.
        var toNull5 = new Ac.WpfControls.IntegerUpDown();
        var toNull6 = new TalsaVex.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
        var toNull7 = new TalsaVex.HelpWindow.ToolTipModlessWindow.HelpItem();
        var toNull8 = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
    }
}
