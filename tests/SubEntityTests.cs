using StandIn;
using ValteNor;
using Xunit;

public class SubEntityTests
{
    [Fact]
    public void EachSubEntityClassPassesOnModifiedToTheHost()
    {
        // One host receives all four calls, so each class must add exactly one notice.
        var host = new SubEntity();
        Host.Hand<AcadSubEntityClass>(host).OnModified();
        Assert.Equal(1, host.Notices);
        Host.Hand<AcadSubEntSolidEdgeClass>(host).OnModified();
        Assert.Equal(2, host.Notices);
        Host.Hand<AcadSubEntSolidFaceClass>(host).OnModified();
        Assert.Equal(3, host.Notices);
        Host.Hand<AcadSubEntSolidVertexClass>(host).OnModified();
        Assert.Equal(4, host.Notices);
    }
}
