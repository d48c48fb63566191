/*
 * Wraps the base intersection search so that each of its two queries runs at most once per
 * instance: the first call stores the base results as a list, and every later call returns that
 * stored list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PelveRex.Revit.InsertExtensions.Searching.ElementSearchers;
using PelveRex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using PelveRex.Revit.InsertExtensions.Model.Base;

namespace PelveRex.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Null until the first full query; after that it holds the stored results, even when the
        /// list is empty.
        /// </summary>
        List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder( ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher ) 
            : base( elementHost, rule, elementSearcher )
        {
        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> 
            GetIntesectingElements( Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections )
        {
            if ( _cachedAroundElements == null )
            {
                // ToList runs the base search once. Arguments passed on later calls are not used,
                // so a new line, planes or directions need a new instance.
                _cachedAroundElements = base.GetIntesectingElements( intersectionLine, elementPlanes, intersectionSearchDirections ).ToList();
            }
            
            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if ( _cachedAroundElementsLight == null )
            {
                // Kept separately from the full cache, so the light query fills its own list on
                // its first call.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }

            return _cachedAroundElementsLight;
        }
    }
}
