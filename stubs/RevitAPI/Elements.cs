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

        public Document()
        {
            Create = new Creation.Document(this);
        }

        public Creation.Document Create { get; }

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

namespace Autodesk.Revit.DB
{
    public class View : Element
    {
        public View(Document document) : base(document) { }
    }

    public class DimensionType : Element
    {
        public DimensionType(Document document) : base(document) { }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document) { }
    }

    public class Dimension : Element
    {
        internal Dimension(Document document) : base(document) { }

        public View View { get; internal set; }
        public Curve Curve { get; internal set; }
        public ReferenceArray References { get; internal set; }
        public DimensionType DimensionType { get; internal set; }

        /// <summary>Distance from the first to the last reference, measured along the line.</summary>
        public double Value => Math.Abs((References.Last().GlobalPoint - References.First().GlobalPoint).DotProduct(((Line)Curve).Direction));
    }

    public class Reference
    {
        public Reference(XYZ globalPoint)
        {
            GlobalPoint = globalPoint;
        }

        public XYZ GlobalPoint { get; }
    }

    public class ReferenceArray : IEnumerable<Reference>
    {
        private readonly List<Reference> _references = new List<Reference>();

        public int Size => _references.Count;

        public void Append(Reference reference) => _references.Add(reference);

        public IEnumerator<Reference> GetEnumerator() => _references.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document)
        {
            _document = document;
        }

        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
            => new Dimension(_document) { View = view, Curve = line, References = references, DimensionType = dimensionType };
    }
}

namespace Autodesk.Revit.DB
{
    public enum StorageType
    {
        None,
        Integer,
        Double,
        String,
        ElementId
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(Document document) : base(document) { }
    }
}
