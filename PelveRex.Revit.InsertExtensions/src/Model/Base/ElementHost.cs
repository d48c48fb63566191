using Autodesk.Revit.DB;

namespace PelveRex.Revit.InsertExtensions.Model.Base
{
    public class ElementHost
    {
        public ElementHost(Element element)
        {
            Element = element;
        }

        public Element Element { get; }
    }
}
