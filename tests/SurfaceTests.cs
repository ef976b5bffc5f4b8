using System;
using System.Linq;
using StandIn;
using ValteNor;
using Xunit;

public class SurfaceClassTests : SurfaceTests<AcadSurfaceClass> { }

public class SweptSurfaceClassTests : SurfaceTests<AcadSweptSurfaceClass> { }

// Each test runs through both surface classes, handed out by the stand-in host.
public abstract class SurfaceTests<T> where T : IAcadSurface
{
    static T Hand(object host) => Host.Hand<T>(host);

    static T Square() => Hand(new Surface(new double[] { 0, 0, 0 }, new double[] { 1, 1, 0 }));

    static void AssertBox(T surface, double[] min, double[] max)
    {
        surface.GetBoundingBox(out object low, out object high);
        // Rounding to 9 places clears the error that sine and cosine leave at right angles, such
        // as a cosine of about 6e-17 for PI/2.
        Assert.Equal(min.Concat(max), ((double[])low).Concat((double[])high).Select(x => Math.Round(x, 9)));
    }

    [Fact]
    public void TransformsMoveTheSurfaceInPlace()
    {
        T surface = Hand(new Surface(new double[] { 0, 0, 0 }, new double[] { 2, 1, 1 }));
        surface.Move(new double[] { 0, 0, 0 }, new double[] { 1, 2, 3 });
        AssertBox(surface, new double[] { 1, 2, 3 }, new double[] { 3, 3, 4 });
        // A quarter turn about z through (1,2,3) sends the offset (dx,dy) to (-dy,dx), so x 1..3,
        // y 2..3 becomes x 0..1, y 2..4.
        surface.Rotate(new double[] { 1, 2, 3 }, Math.PI / 2);
        AssertBox(surface, new double[] { 0, 2, 3 }, new double[] { 1, 4, 4 });
        // A quarter turn about the x axis sends (y,z) to (-z,y), so y 2..4, z 3..4 becomes y
        // -4..-3, z 2..4.
        surface.Rotate3D(new double[] { 0, 0, 0 }, new double[] { 1, 0, 0 }, Math.PI / 2);
        AssertBox(surface, new double[] { 0, -4, 2 }, new double[] { 1, -3, 4 });
        surface.ScaleEntity(new double[] { 0, 0, 0 }, 2);
        AssertBox(surface, new double[] { 0, -8, 4 }, new double[] { 2, -6, 8 });
        // The rows give x' = y + 1, y' = x and z' = z, the fourth column holding the shift, so y
        // -8..-6 becomes x -7..-5.
        surface.TransformBy(new double[,] { { 0, 1, 0, 1 }, { 1, 0, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 1 } });
        AssertBox(surface, new double[] { -7, 0, 4 }, new double[] { -5, 2, 8 });
    }

    [Fact]
    public void CopiesAreNewSurfacesPlacedByMirrorAndArrays()
    {
        T surface = Square();
        T copy = Hand(surface.Copy());
        copy.Move(new double[] { 0, 0, 0 }, new double[] { 5, 0, 0 });
        AssertBox(copy, new double[] { 5, 0, 0 }, new double[] { 6, 1, 0 });
        AssertBox(surface, new double[] { 0, 0, 0 }, new double[] { 1, 1, 0 });
        // Mirroring in the line x = 2 sends x to 4 - x, so x 0..1 becomes 3..4.
        AssertBox(Hand(surface.Mirror(new double[] { 2, 0, 0 }, new double[] { 2, 1, 0 })), new double[] { 3, 0, 0 }, new double[] { 4, 1, 0 });
        AssertBox(Hand(surface.Mirror3D(new double[] { 0, 0, 1 }, new double[] { 1, 0, 1 }, new double[] { 0, 1, 1 })), new double[] { 0, 0, 2 }, new double[] { 1, 1, 2 });

        // Four objects over a full turn step 90 degrees and give 3 copies; fullTurn[2] is turned
        // 270 degrees, sending (1,1) to (1,-1).
        var fullTurn = (object[])surface.ArrayPolar(4, 2 * Math.PI, new double[] { 0, 0, 0 });
        Assert.Equal(3, fullTurn.Length);
        AssertBox(Hand(fullTurn[2]), new double[] { 0, -1, 0 }, new double[] { 1, 0, 0 });
        // Three objects over half a turn also step 90 degrees, so the last copy is turned 180
        // degrees and (1,1) goes to (-1,-1).
        var halfTurn = (object[])surface.ArrayPolar(3, Math.PI, new double[] { 0, 0, 0 });
        Assert.Equal(2, halfTurn.Length);
        AssertBox(Hand(halfTurn[1]), new double[] { -1, -1, 0 }, new double[] { 0, 0, 0 });

        // A 2 x 3 x 1 grid has 6 places less the original's, so 5 copies; grid[4] is row 1, column
        // 2, shifted by 40 in x and 10 in y.
        var grid = (object[])surface.ArrayRectangular(2, 3, 1, 10, 20, 0);
        Assert.Equal(5, grid.Length);
        AssertBox(Hand(grid[4]), new double[] { 40, 10, 0 }, new double[] { 41, 11, 0 });
    }

    [Fact]
    public void DataIsKeptPerApplication()
    {
        T surface = Square();
        // Type code 1001 names the application in the first value, which is also the key GetXData
        // looks up.
        surface.SetXData(new short[] { 1001, 1000 }, new object[] { "Survey", "checked" });
        surface.GetXData("Survey", out object types, out object values);
        Assert.Equal(new short[] { 1001, 1000 }, types);
        Assert.Equal(new object[] { "Survey", "checked" }, values);
        surface.GetXData("Other", out types, out values);
        Assert.Null(types);
        Assert.Null(values);
        Assert.NotNull(surface.GetExtensionDictionary());
        // The dictionary is made on the first call and returned again after that.
        Assert.Same(surface.GetExtensionDictionary(), surface.GetExtensionDictionary());
    }

    [Fact]
    public void MismatchedXDataFailsAtTheCaller()
    {
        T surface = Square();
        Assert.Throws<ArgumentException>(() => surface.SetXData(new short[] { 1001, 1000 }, new object[] { "Survey" }));
        Assert.Throws<ArgumentException>(() => surface.SetXData(new short[] { 1000 }, new object[] { "Survey" }));
    }

    [Fact]
    public void IntersectionIsTheOverlapOfTheTwoSurfaces()
    {
        T surface = Hand(new Surface(new double[] { 0, 0, 0 }, new double[] { 2, 2, 2 }));
        T other = Hand(new Surface(new double[] { 1, 1, 1 }, new double[] { 3, 3, 3 }));
        // Boxes 0..2 and 1..3 overlap in 1..2 on each axis, returned min corner then max.
        Assert.Equal(new double[] { 1, 1, 1, 2, 2, 2 }, surface.IntersectWith(other, AcExtendOption.acExtendNone));
        other.Move(new double[] { 0, 0, 0 }, new double[] { 5, 0, 0 });
        Assert.Empty((double[])surface.IntersectWith(other, AcExtendOption.acExtendBoth));
    }

    [Fact]
    public void ShowAndRemoveReachTheHost()
    {
        var host = new Surface(new double[] { 0, 0, 0 });
        T surface = Hand(host);
        surface.Highlight(true);
        surface.Update();
        surface.Update();
        Assert.True(host.Highlighted);
        Assert.Equal(2, host.Regenerations);
        surface.Erase();
        Assert.True(host.Erased);
        // A second surface is used so the Erased flag set by Erase above can't make Delete pass.
        var deleted = new Surface(new double[] { 0, 0, 0 });
        Hand(deleted).Delete();
        Assert.True(deleted.Erased);
    }
}
