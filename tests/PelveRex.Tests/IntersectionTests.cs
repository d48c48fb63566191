using Autodesk.Revit.DB;
using PelveRex.Revit.InsertExtensions.Model;
using PelveRex.Revit.InsertExtensions.Model.Base;
using PelveRex.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace PelveRex.Tests;

public class IntersectionTests
{
    private readonly Document _doc = new();
    private readonly Line _hostLine = Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0));
    private readonly ElementHost _host;

    public IntersectionTests()
    {
        _host = new ElementHost(Beam(XYZ.Zero, new XYZ(10, 0, 0)));
    }

    private FamilyInstance Beam(XYZ start, XYZ end) => new(_doc) { Location = new LocationCurve(Line.CreateBound(start, end)) };

    [Fact]
    public void CachedFinderAnswersFromFirstSearchWhilePlainFinderSearchesAgain()
    {
        var joist = Beam(new XYZ(3, -1, 0), new XYZ(3, 1, 0));
        var cached = new CachedIntersectionFinder(_host, null, new DocumentElementSearcher());

        var crossing = Assert.Single(cached.FindIntersections(_hostLine, new(), new()));
        Beam(new XYZ(6, -1, 0), new XYZ(6, 1, 0));

        Assert.Same(joist, crossing.Item1);
        Assert.True(crossing.Item4.IsAlmostEqualTo(new XYZ(3, 0, 0)));
        Assert.Single(cached.FindIntersections(_hostLine, new(), new()));
        Assert.Single(cached.FindElementsAround());
        Assert.Equal(2, new IntersectionsFinder(_host, null, new DocumentElementSearcher()).FindIntersections(_hostLine, new(), new()).Count);
    }

    [Fact]
    public void ElementsThatMissOrRunAlongTheLineAreLeftOut()
    {
        Beam(new XYZ(12, -1, 0), new XYZ(12, 1, 0));
        Beam(new XYZ(3, 1, 0), new XYZ(3, 2, 0));
        Beam(new XYZ(3, -1, 1), new XYZ(3, 1, 1));
        Beam(new XYZ(0, 2, 0), new XYZ(10, 2, 0));

        var finder = new IntersectionsFinder(_host, null, new DocumentElementSearcher());

        Assert.Empty(finder.FindIntersections(_hostLine, new(), new()));
        Assert.Equal(4, finder.FindElementsAround().Count);
    }
}
