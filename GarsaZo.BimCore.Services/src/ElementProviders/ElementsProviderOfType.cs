/*
 * Provides a Revit document's elements for a type fixed at construction by passing the document
 * and that type to a shared collector helper.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using GarsaZo.Common;
using GarsaZo.Common.ValueProviders.Interfaces;

namespace GarsaZo.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType: IValueProvider<Document, List<Element>>
    {
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            // The helper's list is returned unchanged.
            return ElementUtils.CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
