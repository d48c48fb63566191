/*
 * Maps three known group names to localized labels when the UI language is not English; any other
 * name passes through unchanged.
 */
using System.Text;
using Ac.Mui;

namespace PelveRex.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // This check comes first, so under English even the three known names are returned
            // exactly as given.
            if (Localization.Language == "en")
                return value;
            else if (value == "Identity Data")
                return Localization.GetString("labelIdentityData", "Identity Data.");
            else if (value == "Other")
                return Localization.GetString("labelOther", "Other.");
            else if (value == "Graphics")
                return Localization.GetString("labelGraphics", "Graphics.");
            else
                return value;
        }
    }
}
