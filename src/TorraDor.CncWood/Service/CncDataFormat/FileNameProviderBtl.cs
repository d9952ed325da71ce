/*
 * Builds file name providers for BTL output from an element name provider.
 */
using TorraDor.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace TorraDor.CncWood.Service.CncDataFormat;

public class FileNameProviderBtl {

  public static IFileNameProvider Create(INameProvider<Element> nameProvider) {
    // Each call returns a new provider pairing the .btl extension with the given name provider.
    return new FileNameProviderByNameProvider(".btl", nameProvider);
  }

}
