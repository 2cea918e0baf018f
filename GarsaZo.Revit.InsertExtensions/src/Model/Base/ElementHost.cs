namespace GarsaZo.Revit.InsertExtensions.Model.Base
{
    public class ElementHost
    {
    }
}
