using Autodesk.Revit.DB;

namespace TorraDor.ElementExtentions.StorageClasses
{
    /// <summary>
    /// One link between an inserted element and the element which it is related to or inserted into
    /// </summary>
    public class InsertedElementDataItem
    {
        /// <summary>
        /// The element which the <see cref="InsertedElement"/> is related to or inserted into
        /// </summary>
        public Element RelatedElement;

        /// <summary>
        /// The inserted element
        /// </summary>
        public Element InsertedElement;
    }
}
