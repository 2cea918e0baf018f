using Autodesk.Revit.DB;

namespace GarsaZo.ElementUtils;

public static class ParameterUtils
{
    /// <summary>
    /// The named parameter of the element's type; null when the type or the parameter is missing.
    /// </summary>
    public static Parameter GetTypeParameter(this Element element, string name)
    {
        return element.Document.GetElement(element.GetTypeId())?.LookupParameter(name);
    }

    public static double GetParameterValueAsDoubleNotNullable(this Parameter parameter)
    {
        return parameter?.AsDouble() ?? 0;
    }
}
