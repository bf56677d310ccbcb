/*
 * Holds a Revit project Document, which is given to the constructor or assigned later through the
 * property.
 */
using Autodesk.Revit.DB;

namespace TalsaVex.Revit.FramingExtensions4D.Forms;
public class WPF_DOC_HACk
{
 public Document ProjectDocument { get; set; }

 /// <summary>
 /// ProjectDocument stays null until it is assigned.
 /// </summary>
 public WPF_DOC_HACk()
 {

 }

 public WPF_DOC_HACk(Document projectDocument)
 {
  ProjectDocument = projectDocument;
 }

}
