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
        Console.WriteLine("Custom properties: " + info.NumCustomInfo());
        for (int i = 0; i < info.NumCustomInfo(); i++)
        {
            info.GetCustomByIndex(i, out string key, out string value);
            Console.WriteLine("  " + key + "=" + value);
        }

    }
}
