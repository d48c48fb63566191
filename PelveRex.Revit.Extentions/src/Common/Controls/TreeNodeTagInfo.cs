/*
 * Bundles a Revit category id, an optional family id, a type id and a preview bitmap into one
 * object, with each value readable and replaceable through a property.
 */
using System.Drawing;
using Autodesk.Revit.DB;

namespace PelveRex.Revit.Extentions.Common.Controls;

public class TreeNodeTagInfo
{
    private ElementId _categoryId;
    private Bitmap _previewImage;
    private ElementId _typeId;
    private ElementId _familyId;

    /// <summary>
    /// Neither constructor sets this flag, and nothing ties it to PreviewImage, so it starts false
    /// even when the image passed in is null.
    /// </summary>
    public bool NoImage { get; set; }

    /// <summary>
    /// This overload leaves the family id null; only the four-argument constructor fills it.
    /// </summary>
    public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
    {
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

    public Bitmap PreviewImage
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
