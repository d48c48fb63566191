using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using PelveRex.Revit.InsertExtensions.Model.Base;

namespace PelveRex.Revit.InsertExtensions.Searching.ElementSearchers
{
    public interface IElementSearcher
    {
        /// <summary>
        /// The elements around the host, each with the transform into the host's coordinates
        /// </summary>
        IEnumerable<Tuple<Element, Transform>> Search(ElementHost host);
    }
}
