/*
 * Code-behind for a user control whose only logic is loading its XAML.
 */
using System.Windows.Controls;

namespace TalsaVex.Revit.SmartWalls.UI.InterlockSplit;

public partial class InterlockSplitSettingView : UserControl
{
    public InterlockSplitSettingView() => InitializeComponent();
}
