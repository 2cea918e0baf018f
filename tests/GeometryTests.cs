using System.Linq;
using Autodesk.Revit.DB;
using GarsaZo.Geometry;
using GarsaZo.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using GarsaZo.Revit.FramingDimensioning.BusinessLogic.Measure;
using GarsaZo.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Xunit;

namespace GarsaZo.Tests;

public class GeometryTests
{
    private static Line Line(double x0, double y0, double x1, double y1) =>
        Autodesk.Revit.DB.Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0));

    [Fact]
    public void ParallelAndOppositeLinesAreEqualWithEqualHashesAndCrossingLinesAreNot()
    {
        var comparer = new ParallelLinesDirectionEqualityComparer();
        var line = Line(0, 0, 2, 1);

        foreach (var parallel in new[] { Line(5, 5, 9, 7), Line(2, 1, 0, 0) })
        {
            Assert.True(comparer.Equals(line, parallel));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(parallel));
        }
        Assert.False(comparer.Equals(line, Line(0, 0, 1, -2)));
    }

    [Fact]
    public void MeasurementMovesItsLineToAPointAndIsSlopedOnlyWhenSoCategorized()
    {
        var measurement = new MeasurementBase { MeasureLine = Line(1, 1, 4, 5) };

        measurement.MoveTo(new XYZ(10, 0, 2));

        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(10, 0, 2)));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(13, 4, 2)));
        Assert.False(measurement.IsSlopedStrFraming());
        measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
        Assert.True(measurement.IsSlopedStrFraming());
    }

    [Fact]
    public void LineComparerTakesAReversedLineAsEqualAndDistinctKeepsOneOfEach()
    {
        var comparer = new LineComparer();
        var line = Line(0, 0, 3, 4);
        var reversed = Line(3, 4, 0, 0);

        Assert.True(comparer.Equals(line, reversed));
        Assert.False(comparer.Equals(line, Line(0, 0, 3, 5)));
        Assert.Equal(2, new[] { line, reversed, Line(1, 1, 2, 2), Line(0, 0, 3, 4) }.Distinct(comparer).Count());
    }
}
