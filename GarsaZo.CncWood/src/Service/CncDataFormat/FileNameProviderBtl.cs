/*
 * Builds a file name provider for Revit elements by pairing a given element name provider with the
 * ".btl" extension.
 */
using GarsaZo.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace GarsaZo.CncWood.Service.CncDataFormat
{

    public class FileNameProviderBtl
    {

        public static IFileNameProvider Create(INameProvider<Element> nameProvider)
        {
            return new FileNameProviderByNameProvider(".btl", nameProvider);
        }
    }
}
