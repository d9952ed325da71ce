using Autodesk.Revit.DB;
using TorraDor.Common.ValueProviders.Interfaces;

namespace TorraDor.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// Gives the name of the export file of an element.
    /// </summary>
    public interface IFileNameProvider : IValueProvider<Element, string>
    {
    }
}
