using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelveRex.Common.ValueProviders.Interfaces;
using PelveRex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace PelveRex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Measures an element along its location line, from one end to the other
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private UIDocument _uiDoc;
        private IValueProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc) : this(uiDoc, null)
        {
        }

        public ElementMeasurerGeneric(UIDocument uiDoc, IValueProvider<View> viewProvider)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var line = (Line)((LocationCurve)element.Location).Curve;
            var measurement = new MeasurementBase { MeasureLine = line, Direction = line.Direction };
            measurement.References.Append(line.GetEndPointReference(0));
            measurement.References.Append(line.GetEndPointReference(1));
            view ??= _viewProvider?.Provide() ?? _uiDoc.ActiveView;
            return new List<Dimension> { Dimensioner.CreateDimension(measurement, view) };
        }
    }
}
