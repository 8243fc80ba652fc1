/*
 * Holds the Revit category, type and optional family element ids together with a preview bitmap.
 * It has no logic beyond storing what its constructors and setters are given.
 */
using Autodesk.Revit.DB;

namespace BrameBex.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;
        private System.Drawing.Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;

        /// <summary>
        /// Neither constructor sets this flag, so it stays false until a caller assigns it.
        /// </summary>
        public bool NoImage { get; set; }

        /// <summary>
        /// This overload leaves FamilyId null.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, System.Drawing.Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, System.Drawing.Bitmap image) 
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        public ElementId TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        public ElementId FamilyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }

        /// <summary>
        /// The bitmap reference is stored as given; this class neither copies nor disposes it.
        /// </summary>
        public System.Drawing.Bitmap PreviewImage
        {
            get { return _previewImage; }
            set { _previewImage = value; }
        }

        public ElementId CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }

    }
}
