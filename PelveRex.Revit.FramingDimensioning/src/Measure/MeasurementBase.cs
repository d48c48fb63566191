/*
 * Holds the data for one Revit dimension measurement: the line it runs along, the references it
 * measures between, a direction, a category and a tag. The constructor gives References and
 * DuplicateReferences empty collections and Direction the zero vector, while MeasureLine stays
 * unset until a caller assigns it.
 */
namespace PelveRex.Revit.FramingDimensioning.BusinessLogic.Measure
{
    using System.Collections.Generic;
    using PelveRex.Geometry.Extensions;
    using PelveRex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
    using Autodesk.Revit.DB;

    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

        public bool FlipDimension { get; set; }

        public virtual Line MeasureLine { get; set; }

        public virtual ReferenceArray References { get; set; }

        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

        public virtual XYZ Direction { get; set; }

        public MeasurementCategory MeasurementCategoryType { get; set; }
        
        public string Tag { get; set; }

        public MeasurementBase()
        {
            // These setters are virtual, so any override in a derived class runs here, before that
            // class's own constructor body.
            Initialize();
        }

        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // The line returned by the extension is stored back into MeasureLine.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // Only the Sloped category counts; every other category returns false.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
