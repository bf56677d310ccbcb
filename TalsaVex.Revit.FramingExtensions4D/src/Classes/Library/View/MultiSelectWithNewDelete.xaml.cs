/*
 * WPF user control code-behind that only loads its XAML layout and adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Controls.Primitives;

namespace TalsaVex.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            // Builds the content defined in the XAML; without this call the control stays empty.
            InitializeComponent();
        }

    }
}
