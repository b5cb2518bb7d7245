using System;
using ArcGIS.Desktop.Framework;

namespace AGPEatenKeysAddIn.Start
{
    /// <summary>
    /// Does ArcGIS Pro's part for the add-in and no more: clicks each control id on the command line,
    /// then prints each dock pane of Config.daml with whether it is shown, then whether Pro may close.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            foreach (var id in args)
            {
                if (!FrameworkApplication.Click(id))
                    Console.WriteLine(id + ": not a button in Config.daml");
            }
            foreach (var id in FrameworkApplication.DockPaneIds)
                Console.WriteLine(id + ": " + (FrameworkApplication.IsShown(id) ? "shown" : "not shown"));
            Console.WriteLine("Pro may close: " + FrameworkApplication.Close());
        }
    }
}
