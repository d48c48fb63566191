using Autodesk.Revit.DB;

namespace PelveRex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Creates the dimension of a measurement in the document, with the dimension type set on it
    /// </summary>
    public class Dimensioner
    {
        private Document _doc;

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        public DimensionType DimensionType { get; set; }

        public Dimension CreateDimension(MeasurementBase measurement, View view)
        {
            return _doc.Create.NewDimension(view, measurement.MeasureLine, measurement.References, DimensionType);
        }
    }
}
