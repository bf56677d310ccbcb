using System.Windows.Controls;

namespace TalsaVex.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControl.xaml
/// </summary>
public partial class FilterSetUserControl : UserControl {
  /// <summary>
  /// instantiate this class
  /// </summary>
  public FilterSetUserControl() {
    // Builds the visual tree from XAML; must run before anything else.
    InitializeComponent();
  }
}
