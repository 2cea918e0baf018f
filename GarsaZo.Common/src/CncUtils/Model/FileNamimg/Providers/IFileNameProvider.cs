using Autodesk.Revit.DB;

namespace GarsaZo.CncUtils.Model.FileNamimg.Providers;

public interface IFileNameProvider
{
    string GetFileName(Element element);
}
