/*
 * Returns the elements of a Revit document that match a type fixed at construction, and hands the
 * actual query to a collector helper.
 */
using RenbeVel.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

using RenbeVel.ElementUtils;
using Autodesk.Revit.UI;


namespace RenbeVel.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document ,List<Element> >
    {
        private Type _type;
        public ElementsProviderOfType(Type type) 
        { 
            _type = type;
        }

        /// <summary>
        /// Queries the document again on every call; results are not cached between calls.
        /// </summary>
        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
