// Stand-in for the Revit API (Revit is the host and is not rebuilt): a task dialog writes its title and text to the console.
using System;

namespace Autodesk.Revit.UI
{
    public class TaskDialog
    {
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine($"{title}: {mainInstruction}");
        }
    }
}
