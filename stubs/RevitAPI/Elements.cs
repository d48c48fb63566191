// Stand-in for the CAD host's model API (the host is not available here): a document that holds
// its elements, and a collector over them; only the members the suite calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(int value)
        {
            IntegerValue = value;
        }

        public int IntegerValue { get; }

        public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;

        public override int GetHashCode() => IntegerValue;

        public override string ToString() => IntegerValue.ToString();
    }

    public class Element
    {
        public Element(Document document)
        {
            Document = document;
            Id = document.Add(this);
            UniqueId = Guid.NewGuid().ToString();
        }

        public ElementId Id { get; }
        public string UniqueId { get; }
        public Document Document { get; }
        public Location Location { get; set; }
    }

    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document) : base(document) { }
    }

    public class Location { }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; }
    }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        internal ElementId Add(Element element)
        {
            _elements.Add(element);
            return new ElementId(_elements.Count);
        }

        internal IEnumerable<Element> Elements => _elements;

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id.Equals(id));
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}
