/*
 * A WPF user control built the same way, with all of its content and layout coming from its paired
 * XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Controls.Primitives;
 
namespace TalsaVex.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            // Loads that markup; fields for named elements stay null until this call returns.
            InitializeComponent();
        }

    }
}
