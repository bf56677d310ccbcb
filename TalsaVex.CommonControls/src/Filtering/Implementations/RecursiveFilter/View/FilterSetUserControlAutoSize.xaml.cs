using System.Windows.Controls;

namespace TalsaVex.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControlAutoSize.xaml
/// </summary>
public partial class FilterSetUserControlAutoSize : UserControl {
  /// <summary>
  /// Instantiate this class
  /// </summary>
  public FilterSetUserControlAutoSize() {
    // Loads the XAML layout; must run before the control is used.
    InitializeComponent();
  }
}
