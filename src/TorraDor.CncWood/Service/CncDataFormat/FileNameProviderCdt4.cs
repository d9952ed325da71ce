using TorraDor.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace TorraDor.CncWood.Service.CncDataFormat
{
    /// <summary>
    /// Фабрика провайдеров имени файла для формата CDT4
    /// </summary>
    public class FileNameProviderCdt4
    {
        /// <summary>
        /// Создаёт провайдер имени файла с расширением ".CDT" на основе провайдера имени элемента
        /// </summary>
        public static IFileNameProvider Create(INameProvider<Element> nameProvider)
        {
            // Every provider made here uses the ".CDT" extension, so all CDT4 part files share it
            // and differ only by the element name.
            return new FileNameProviderByNameProvider(".CDT", nameProvider);
        }
    }
}
