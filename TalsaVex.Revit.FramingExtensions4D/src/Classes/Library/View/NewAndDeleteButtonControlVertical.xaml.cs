/*
 * Another WPF user control that defines nothing in code; everything it shows comes from its XAML
 * file.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Controls.Primitives;

namespace TalsaVex.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для NewAndDeleteButtonControlVertical.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            // Parses and applies the XAML; any code added to this constructor belongs after this
            // call.
            InitializeComponent();
        }

    }
}
