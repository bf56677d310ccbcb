/*
 * Pairs a Revit Element with a KeyValue so both can be passed and stored together as one object.
 */
using TalsaVex.ElementExtentions.StorageClasses;

using Autodesk.Revit.DB;

namespace TalsaVex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;


        /// <summary>
        /// Stores both arguments exactly as given, with no null check, and the public fields can be
        /// reassigned afterwards.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }

}
