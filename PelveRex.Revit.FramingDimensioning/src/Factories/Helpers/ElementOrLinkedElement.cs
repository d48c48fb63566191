namespace PelveRex.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers
{
    public class ElementOrLinkedElement
    {
    }
}
