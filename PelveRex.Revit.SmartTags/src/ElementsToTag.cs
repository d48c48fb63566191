/*
 * Groups a Revit view, a list of elements or linked elements, and a tagging configuration into one
 * settable data holder with no logic.
 */
using System.Collections.Generic;

namespace PelveRex.Revit.SmartTags
{
    internal class ElementsToTag
    {
        public Autodesk.Revit.DB.View View { get; set; }
        public List<FramingDimensioning.BusinessLogic.Factories.Helpers.ElementOrLinkedElement> ElementsComb { get; set; }
        public FramingExtensions4D.Classes.WorkShop.SmartTags.TaggingConfiguration TagConfig { get; set; }
    }
}
