/*
 * Dialog code-behind that, when closed, records the list box's selected layout and closes with a
 * true dialog result.
 */
using System.Windows;
using System.Windows.Controls;
using TalsaVex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace TalsaVex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.View;

public partial class CopyLayout
{
    public CopyLayout() => InitializeComponent();

    public CustomConnectionBaseBase SelectedLayout { get; private set; }

    private void CloseWindow(object sender, RoutedEventArgs e)
    {
        // With no selection, SelectedLayout stays null, but the dialog still returns true, so
        // callers should check it.
        if (ConfigurationsListBox.SelectedItem is CustomConnectionBaseBase selected)
            SelectedLayout = selected;

        DialogResult = true;
        Close();
    }
}
