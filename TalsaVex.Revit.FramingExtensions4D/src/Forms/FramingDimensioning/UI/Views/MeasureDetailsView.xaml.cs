/*
 * Code-behind for a WPF user control whose constructor only builds the visual tree from its XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;
using DragDrop = GongSolutions.Wpf.DragDrop.DragDrop;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsView.xaml
    /// </summary>
    public partial class MeasureDetailsView : UserControl
    {
        public MeasureDetailsView()
        {
            // Must run before any XAML-named element is touched, since those fields stay null
            // until then.
            InitializeComponent();
        }
    }
}
