/*
 * Bundles the Revit category, type and optional family ids with a preview bitmap for one tree
 * node, all changeable after construction.
 */
using System.Drawing;
using Autodesk.Revit.DB;

namespace GarsaZo.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        /// <summary>
        /// Kept apart from PreviewImage and set by neither constructor, so it starts false even
        /// when the image is null.
        /// </summary>
        public bool NoImage { get; set; }

        //-------------------------------------------------------------------------------
        #region Constructor

        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            // This overload leaves _familyId null.
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        #endregion

        //-------------------------------------------------------------------------------
        #region Private Field

        private ElementId _categoryId;
        /// <summary>
        /// The bitmap reference is stored as passed in, so the caller and this object share one
        /// instance.
        /// </summary>
        private Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;

        #endregion

        //-------------------------------------------------------------------------------
        #region Public Property
        //--------------------------TreeNodeTagInfo------------------------
        public ElementId TypeId { get => _typeId; set => _typeId = value; }
        /// <summary>
        /// Null for objects built by the three-argument constructor until assigned.
        /// </summary>
        public ElementId FamilyId { get => _familyId; set => _familyId = value; }
        public Bitmap PreviewImage { get => _previewImage; set => _previewImage = value; }
        public ElementId CategoryId { get => _categoryId; set => _categoryId = value; }

        #endregion
    }
}
