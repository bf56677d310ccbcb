/*
 * WPF user control code-behind whose constructor only loads the control's XAML-defined content.
 */
using TalsaVex.Wpf.Extensions;

namespace TalsaVex.Revit.FramingExtensions4D.Forms.Controls
{
    /// <summary>
    /// Interaction logic for FramingOffsetsUserControl.xaml
    /// </summary>
    public partial class FramingOffsetsUserControl
    {
        public FramingOffsetsUserControl()
        {
            // Loads this control's XAML markup; without this call the declared child elements
            // never appear.
            this.InitializeComponent();
        }
    }
}
