using Autodesk.Revit.DB;

namespace PelveRex.Revit.FramingDimensioning.DataAccess.Repositories
{
    public class DimensionTypesRepository
    {
        private Document _doc;

        public DimensionTypesRepository(Document doc)
        {
            _doc = doc;
        }

        public DimensionType GetDimensionType(ElementId id)
        {
            return (DimensionType)_doc.GetElement(id);
        }
    }
}
