/*
 * Creates and discards one instance of each listed type; since constructing a type requires its
 * assembly, each of these libraries is loaded by the time Load returns.
 */
namespace TalsaVex.Wpf.Preload;

public static class Preloader
{
    public static void Load()
    {
        // Stili \\
        _ = new TalsaVex.Wpf.Extensions.WpfStylesPreload();
        _ = new TalsaVex.Wpf.Styles.WpfStylesPreload();

        // Progetti \\
        _ = new TalsaVex.Wpf.Controls.Preload();
        _ = new TalsaVex.Wpf.Common.Preload();
        _ = new Ac.WpfControls.IntegerUpDown();
        _ = new TalsaVex.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
        _ = new TalsaVex.HelpWindow.ToolTipModlessWindow.HelpItem();
        // A constructor that throws ends Load, so the types after it are never created.
        _ = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
    }
}
