using Autodesk.Revit.DB;

namespace TorraDor.ElementExtentions
{
    /// <summary>
    /// A parameter by its name and storage type; a virtual one stands for an item that no element
    /// holds, known by its uid.
    /// </summary>
    public class ParameterInfo
    {
        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
            StorageType = storageType;
        }

        public string Name { get; set; }
        public StorageType StorageType { get; set; }
        public bool Virtual { get; set; }
        public string Uid { get; set; }
    }
}
