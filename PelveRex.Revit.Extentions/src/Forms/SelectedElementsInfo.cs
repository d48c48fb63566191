/*
 * Holds a snapshot of one Revit element, namely its id, insertion point and host, plus optional
 * facing and hand orientation vectors and a rotation value, as a mutable record whose properties
 * read and write private fields.
 */
using Autodesk.Revit.DB;

namespace PelveRex.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        ElementId _id;
        XYZ _insertionPoint;
        Element _host;
        XYZ _facingOrientation;
        XYZ _handOrientation;
        double _rotation;

        public XYZ HandOrientation { get => _handOrientation; set => _handOrientation = value; }
        public XYZ FacingOrientation { get => _facingOrientation; set => _facingOrientation = value; }
        public double Rotation { get => _rotation; set => _rotation = value; }
        public Element Host { get => _host; set => _host = value; }

        /// <summary>
        /// This constructor leaves both orientation vectors null and Rotation at zero, so callers
        /// must check them before use.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }
        /// <summary>
        /// Sets every field at once; the argument order puts facing before rotation and hand
        /// orientation last.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }
        public XYZ InsertionPoint { get { return _insertionPoint; } set { _insertionPoint = value; } }

        public ElementId Id { get => _id; set => _id = value; }
    }
}
