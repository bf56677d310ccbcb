using System.Windows.Controls;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsSectionView.xaml
    /// </summary>
    public partial class MeasureDetailsSectionView : UserControl
    {
        /// <summary>Initializes a new instance of the <see cref="MeasureDetailsSectionView"/> class. </summary>
        public MeasureDetailsSectionView()
        {
            // Code-behind only loads the XAML; the section content comes entirely from data
            // binding.
            InitializeComponent();
        }
    }
}
