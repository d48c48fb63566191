using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PelveRex.Revit.InsertExtensions.Model.Base;

namespace PelveRex.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// The other family instances of the host's document that have a location curve
    /// </summary>
    public class DocumentElementSearcher : IElementSearcher
    {
        public IEnumerable<Tuple<Element, Transform>> Search(ElementHost host)
        {
            return new FilteredElementCollector(host.Element.Document).OfClass(typeof(FamilyInstance)).ToElements()
                .Where(e => e.Location is LocationCurve && !e.Id.Equals(host.Element.Id))
                .Select(e => Tuple.Create(e, Transform.Identity));
        }
    }
}
