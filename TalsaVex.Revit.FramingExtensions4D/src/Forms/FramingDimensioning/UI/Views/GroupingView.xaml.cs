/*
 * Code-behind for a WPF user control that adds no logic of its own beyond loading its
 * XAML-declared content.
 */
using System.Windows.Controls;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for GroupingView.xaml
    /// </summary>
    public partial class GroupingView : UserControl
    {
        public GroupingView()
        {
            InitializeComponent();
        }
    }
}
