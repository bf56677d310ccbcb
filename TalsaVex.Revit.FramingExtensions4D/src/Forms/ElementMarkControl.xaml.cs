/*
 * WPF user control that lists the stud mark parameters of a mark configuration in its data grid.
 */
using TalsaVex.Revit.FramingExtensions4D.Classes.Mark;
using System.Windows.Controls;

namespace TalsaVex.Revit.FramingExtensions4D.Forms;
/// <summary>
/// Interaction logic for ElementMarkControl.xaml
/// </summary>
public partial class ElementMarkControl : UserControl
{

 public ElementMarkControl()
 {
  InitializeComponent();
 }

 /// <summary>
 /// Chaining to this() runs InitializeComponent first, so dataGrid1 exists before its ItemsSource
 /// is set.
 /// </summary>
 public ElementMarkControl(MarkConfig markConf) : this()
 {
  dataGrid1.ItemsSource = markConf.StudsMarkParameters;
 }
}
