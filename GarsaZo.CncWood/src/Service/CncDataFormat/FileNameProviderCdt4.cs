/*
 * Wraps a Revit element name provider in a file name provider that is given the ".CDT" extension.
 */
using GarsaZo.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace GarsaZo.CncWood.Service.CncDataFormat
{
    public class FileNameProviderCdt4
    {
        /// <summary>
        /// Each call builds a new provider and passes nameProvider on without checking it.
        /// </summary>
        public static IFileNameProvider Create(INameProvider<Element> nameProvider) =>
            new FileNameProviderByNameProvider(
                                                ".CDT",
                                                nameProvider
                                              );
    }
}
