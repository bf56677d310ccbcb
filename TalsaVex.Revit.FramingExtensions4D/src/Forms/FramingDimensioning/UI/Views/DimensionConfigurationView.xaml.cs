namespace TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

using System.Windows.Controls;

/// <summary>
/// Interaction logic for DimensionConfigurationView.xaml.
/// </summary>
public partial class DimensionConfigurationView : UserControl
{
    /// <summary>Initializes a new instance of the <see cref="DimensionConfigurationView"/> class. </summary>
    public DimensionConfigurationView()
    {
        // Code-behind only loads XAML; the behaviour lives in bindings to the data context.
        InitializeComponent();
    }
}
