using System;
using StandIn;
using ValteNor;

class Program
{
    static void Main()
    {
        // The stand-in host hands out its objects as the library's classes; every call below goes through COM.
        var info = Host.Hand<AcadSummaryInfoClass>(new SummaryInfo());
        info.AddCustomInfo("Author", "Kari");
        info.AddCustomInfo("Status", "draft");
        info.SetCustomByKey("Status", "checked");
        info.SetCustomByIndex(0, "Drawn by", "Ola");
        info.AddCustomInfo("Scratch", "x");
        info.RemoveCustomByKey("Scratch");
        // This prints 2, then Drawn by=Ola and Status=checked: index 0 got a new key as well as a
        // new value, and Scratch was removed again.
        Console.WriteLine("Custom properties: " + info.NumCustomInfo());
        for (int i = 0; i < info.NumCustomInfo(); i++)
        {
            info.GetCustomByIndex(i, out string key, out string value);
            Console.WriteLine("  " + key + "=" + value);
        }

        var surface = Host.Hand<AcadSurfaceClass>(new Surface(new double[] { 0, 0, 0 }, new double[] { 2, 1, 0.5 }));
        surface.Move(new double[] { 0, 0, 0 }, new double[] { 10, 5, 0 });
        surface.GetBoundingBox(out object min, out object max);
        Console.WriteLine("Moved surface: " + string.Join(",", (double[])min) + " to " + string.Join(",", (double[])max));
        // The copy has its own points, so it ends at 10,5,3 to 12,6,3.5 while surface stays at
        // 10,5,0 to 12,6,0.5.
        var copy = Host.Hand<AcadSurfaceClass>(surface.Copy());
        copy.Move(new double[] { 0, 0, 0 }, new double[] { 0, 0, 3 });
        copy.GetBoundingBox(out min, out max);
        Console.WriteLine("Copy moved up: " + string.Join(",", (double[])min) + " to " + string.Join(",", (double[])max));

        var edge = new SubEntity();
        Host.Hand<AcadSubEntSolidEdgeClass>(edge).OnModified();
        Console.WriteLine("Modified notices the host got: " + edge.Notices);
    }
}
