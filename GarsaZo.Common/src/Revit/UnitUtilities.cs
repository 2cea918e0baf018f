using System;
using Autodesk.Revit.DB;

namespace GarsaZo.Revit.UnitUtilities;

public static class UnitConversions
{
    /// <summary>
    /// Revit's internal feet to decimal inches, rounded to digits places.
    /// </summary>
    public static double ConvertToDecimalInchesFromApiWithRoundingSpecified(this double feet, Document doc, int digits)
    {
        return Math.Round(feet * 12, digits);
    }
}
