/*
 * Carries the data attached to a tree node: category, type and optional family ElementIds plus a
 * preview bitmap. The two constructors differ only in whether a family id is stored, and the
 * properties are plain read/write wrappers with no checks.
 */
using Autodesk.Revit.DB;

namespace TorraDor.Revit.Extentions.Common.Controls
{
    /// <summary>
    /// Информация для тэга узла дерева
    /// </summary>
    public class TreeNodeTagInfo
    {
        /// <summary>
        /// Категори
        /// </summary>
        private ElementId _categoryId;

        private System.Drawing.Bitmap _previewImage;

        /// <summary>
        /// NoImage is set independently of _previewImage, since nothing here derives it from the
        /// bitmap, so callers must keep the two consistent.
        /// </summary>
        public bool NoImage { get; set; }
        private ElementId _typeId;

        /// <summary>
        /// Конструктор
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, System.Drawing.Bitmap image)
        {
            // This overload never assigns _familyId, so FamilyId stays null until set.
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, System.Drawing.Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            // Only this overload records the family, for trees that list families.
            _familyId = famId;
            _previewImage = image;
        }


        /// <summary>
        /// Тип
        /// </summary>
        public ElementId TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        /// <summary>
        /// Значение Id семейства. Только для дерева с семействами.
        /// </summary>
        public ElementId FamilyId
        {
            // Returns null for nodes built with the three-argument constructor unless assigned
            // afterwards.
            get { return _familyId; }
            set { _familyId = value; }
        }

        /// <summary>
        /// Превью семейства
        /// </summary>
        public System.Drawing.Bitmap PreviewImage
        {
            get { return _previewImage; }
            set { _previewImage = value; }
        }

        /// <summary>
        /// Категори
        /// </summary>
        public ElementId CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }
        private ElementId _familyId;
    }
}
