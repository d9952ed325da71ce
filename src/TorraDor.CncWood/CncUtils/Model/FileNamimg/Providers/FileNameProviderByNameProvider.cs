using Autodesk.Revit.DB;

namespace TorraDor.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// Names each file after the element's name, followed by the extension.
    /// </summary>
    public class FileNameProviderByNameProvider : IFileNameProvider
    {
        private readonly string _extension;
        private readonly INameProvider<Element> _nameProvider;

        public FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider)
        {
            _extension = extension;
            _nameProvider = nameProvider;
        }

        public string Provide(Element element)
        {
            return _nameProvider.Provide(element) + _extension;
        }
    }
}
