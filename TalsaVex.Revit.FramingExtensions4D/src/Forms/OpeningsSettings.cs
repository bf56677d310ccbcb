/*
 * Holds the default node "Main" and tab "InView" as private fields.
 */
using System.Xml.Serialization; 
namespace TalsaVex.Revit.FramingExtensions4D.Forms
{
    public class OpeningsSettings
    {
        string CurrentNode = "Main";
        string CurrentTab = "InView";


    }
}
