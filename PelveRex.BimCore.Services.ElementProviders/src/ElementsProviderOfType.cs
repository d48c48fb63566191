/*
 * Returns a list of elements from a Revit document by handing the document and a type fixed at
 * construction to CollectorUtils.GetElementsOfCategoryClass.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using PelveRex.Common.ValueProviders.Interfaces;
using PelveRex.ElementUtils;

namespace PelveRex.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        /// <summary>
        /// The same stored type goes with every document passed in, so one provider instance can
        /// serve several documents.
        /// </summary>
        public List<Element> Provide(Document doc)
            => CollectorUtils.GetElementsOfCategoryClass(doc, _type);
    }
}
