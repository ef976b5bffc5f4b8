/*
 * Tests the custom-property list through its COM wrapper: one test edits entries by key and by
 * index and checks the count, order and values left, and the other checks that bad keys and
 * indexes throw ArgumentException and leave the list as it was.
 */
using System;
using StandIn;
using ValteNor;
using Xunit;

public class SummaryInfoTests
{
    [Fact]
    public void CustomPropertiesAreAddedReadReplacedAndRemoved()
    {
        var info = Host.Hand<AcadSummaryInfoClass>(new SummaryInfo());
        info.AddCustomInfo("Author", "Kari");
        info.AddCustomInfo("Status", "draft");
        info.AddCustomInfo("Project", "Bridge");
        info.SetCustomByKey("Status", "checked");
        // Index 0 is still Author here, so this replaces both its key and its value, while Status
        // keeps index 1.
        info.SetCustomByIndex(0, "Drawn by", "Ola");
        info.GetCustomByKey("Status", out string status);
        info.GetCustomByIndex(0, out string key, out string value);
        Assert.Equal(3, info.NumCustomInfo());
        Assert.Equal("checked", status);
        Assert.Equal("Drawn by=Ola", key + "=" + value);

        // Removing index 0 (Drawn by) and then Project leaves Status=checked, which has moved down
        // to index 0.
        info.RemoveCustomByIndex(0);
        info.RemoveCustomByKey("Project");
        Assert.Equal(1, info.NumCustomInfo());
        info.GetCustomByIndex(0, out key, out value);
        Assert.Equal("Status=checked", key + "=" + value);
    }

    [Fact]
    public void UnknownKeyOrIndexOutOfRangeFailsAtTheCaller()
    {
        var info = Host.Hand<AcadSummaryInfoClass>(new SummaryInfo());
        info.AddCustomInfo("Author", "Kari");
        Assert.Throws<ArgumentException>(() => info.GetCustomByKey("Missing", out _));
        Assert.Throws<ArgumentException>(() => info.SetCustomByKey("Missing", "x"));
        Assert.Throws<ArgumentException>(() => info.RemoveCustomByKey("Missing"));
        // Index 1 is one past the end of a one-entry list, and -1 is below it; both fail just as
        // the unknown key does.
        Assert.Throws<ArgumentException>(() => info.GetCustomByIndex(1, out _, out _));
        Assert.Throws<ArgumentException>(() => info.SetCustomByIndex(-1, "k", "v"));
        Assert.Throws<ArgumentException>(() => info.RemoveCustomByIndex(1));
        Assert.Equal(1, info.NumCustomInfo());
    }
}
