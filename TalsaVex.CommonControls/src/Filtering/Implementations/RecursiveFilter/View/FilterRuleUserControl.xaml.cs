using System.Windows.Controls;

namespace TalsaVex.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Interaction logic for FilterRuleUserControl.xaml
/// </summary>
public partial class FilterRuleUserControl : UserControl {
    /// <summary>
    ///     Creates an instance of this class
    /// </summary>
    public FilterRuleUserControl() {
        // Loads the XAML; cbSearchBy, cbFilterCriterias and tbSearch stay null until then.
        InitializeComponent();
    }
}
