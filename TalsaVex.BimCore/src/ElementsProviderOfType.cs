/*
 * Supplies a Revit document's elements for a type fixed at construction, passing each Provide call
 * on to CollectorUtils.GetElementsOfCategoryClass.
 */
using System;
using System.Collections.Generic;
using TalsaVex.Common.ValueProviders.Interfaces;
using TalsaVex.ElementUtils;
using Autodesk.Revit.DB;

namespace TalsaVex.BimCore.Services.ElementProviders
{
    // Выборка элементов одного типа

    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            // The stored type is passed unchanged and nothing is cached here, so each call queries
            // the given document again.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
