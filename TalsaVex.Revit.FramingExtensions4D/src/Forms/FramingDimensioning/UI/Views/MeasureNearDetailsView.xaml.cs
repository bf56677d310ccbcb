/*
 * Code-behind for a WPF user control that adds no logic beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureNearDetailsView.xaml
    /// </summary>
    public partial class MeasureNearDetailsView : UserControl
    {
        public MeasureNearDetailsView()
        {
            // Builds the control's visual tree from the paired XAML; without this call it renders
            // empty.
            InitializeComponent();
        }
    }
}
