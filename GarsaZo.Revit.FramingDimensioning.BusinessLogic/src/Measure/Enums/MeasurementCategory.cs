namespace GarsaZo.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

public enum MeasurementCategory
{
    Default,
    Sloped,
}
