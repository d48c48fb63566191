using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PelveRex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using PelveRex.Revit.InsertExtensions.Searching.ElementSearchers;

namespace PelveRex.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// Finds the elements around a host that cross a line; searches again on each call
    /// </summary>
    public class IntersectionsFinder
    {
        private ElementHost _elementHost;
        private SDRule _rule;
        private IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        public List<Tuple<Element, Transform>> FindElementsAround()
            => GetIntersectingElementsLight().ToList();

        public List<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersections(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
            => GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
            => _elementSearcher.Search(_elementHost);

        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            foreach (var found in GetIntersectingElementsLight())
            {
                if (found.Item1.Location is LocationCurve { Curve: Line line })
                {
                    var hostLine = Line.CreateBound(found.Item2.OfPoint(line.GetEndPoint(0)), found.Item2.OfPoint(line.GetEndPoint(1)));
                    var point = Intersect(hostLine, intersectionLine);
                    if (point != null)
                        yield return Tuple.Create(found.Item1, found.Item2, hostLine, point, intersectionLine);
                }
            }
        }

        /// <summary>
        /// The point where two bounded lines cross, or null where they are parallel, skew or miss
        /// </summary>
        private static XYZ Intersect(Line line1, Line line2)
        {
            XYZ p = line1.GetEndPoint(0), d1 = line1.GetEndPoint(1) - p;
            XYZ q = line2.GetEndPoint(0), d2 = line2.GetEndPoint(1) - q;
            var normal = d1.CrossProduct(d2);
            var squared = normal.DotProduct(normal);
            if (squared < 1e-18)
                return null;
            var between = q - p;
            var t = between.CrossProduct(d2).DotProduct(normal) / squared;
            var s = between.CrossProduct(d1).DotProduct(normal) / squared;
            var point = p + d1 * t;
            return t >= 0 && t <= 1 && s >= 0 && s <= 1 && point.IsAlmostEqualTo(q + d2 * s) ? point : null;
        }
    }
}
