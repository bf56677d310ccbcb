using System.Windows.Controls;

namespace TalsaVex.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterSetUserControlFixedSize.xaml
/// </summary>
public partial class FilterSetUserControlFixedSize : UserControl {
  /// <summary>
  /// Instantiate this class
  /// </summary>
  public FilterSetUserControlFixedSize() {
    // Builds the content from XAML; keep it first in the constructor.
    InitializeComponent();
  }
}
