using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelveRex.ElementExtentions;
using PelveRex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using PelveRex.Revit.FramingDimensioning.BusinessLogic.Measure;
using PelveRex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using PelveRex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using PelveRex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using PelveRex.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace PelveRex.Tests;

public class FramingDimensioningTests
{
    private readonly Document _doc = new();
    private readonly UIDocument _uiDoc;
    private readonly ElementMeasureRule _rule;

    public FramingDimensioningTests()
    {
        _uiDoc = new UIDocument(_doc) { ActiveView = new View(_doc) };
        _rule = new ElementMeasureRule { DimensionType = new DimensionType(_doc) };
    }

    private SingleElementMeasurerGeneric Measurer(View view)
        => new(new DocumentContainer(_uiDoc), _rule, new DimensionTypesRepository(_doc), view);

    [Fact]
    public void MeasureDimensionsBeamEndToEndInGivenOrActiveView()
    {
        var beam = new FamilyInstance(_doc) { Location = new LocationCurve(Line.CreateBound(new XYZ(1, 1, 0), new XYZ(1, 5, 0))) };
        var view = new View(_doc);

        var dimension = Measurer(view).Measure(beam).Single();

        Assert.Equal(4, dimension.Value, 9);
        Assert.Same(_rule.DimensionType, dimension.DimensionType);
        Assert.Same(view, dimension.View);
        Assert.Same(_uiDoc.ActiveView, Measurer(null).Measure(beam).Single().View);
    }

    [Fact]
    public void MeasureOfNullElementIsNull()
    {
        Assert.Null(Measurer(null).Measure(null));
    }

    [Fact]
    public void ParallelLinesGroupTogetherInEitherSense()
    {
        var lines = new[]
        {
            Line.CreateBound(XYZ.Zero, new XYZ(1, 1, 0)),
            Line.CreateBound(new XYZ(0, 3, 0), new XYZ(2, 5, 0)),
            Line.CreateBound(new XYZ(5, 5, 0), new XYZ(4, 4, 0)),
            Line.CreateBound(XYZ.Zero, new XYZ(1, -1, 0)),
        };

        var groups = lines.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()).Select(g => g.Count());

        Assert.Equal(new[] { 3, 1 }, groups);
        Assert.False(new ParallelLinesDirectionEqualityComparer().Equals(lines[0], lines[3]));
    }

    [Fact]
    public void MeasurementBaseStartsEmptyAndMovesThroughPoint()
    {
        var measurement = new MeasurementBase();
        Assert.Equal(0, measurement.References.Size);
        Assert.True(measurement.Direction.IsAlmostEqualTo(XYZ.Zero));
        Assert.False(measurement.IsSlopedStrFraming());

        measurement.MeasureLine = Line.CreateBound(XYZ.Zero, new XYZ(4, 0, 0));
        measurement.MoveTo(new XYZ(1, 2, 0));

        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 2, 0)));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(4, 2, 0)));
        Assert.True(new MeasurementBase { MeasurementCategoryType = MeasurementCategory.Sloped }.IsSlopedStrFraming());
    }
}
