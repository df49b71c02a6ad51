/*
 * Turns three known group names into localized labels when the UI language is not English.
 */
using Ac.Mui;

namespace RenbeVel.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // In English every name comes back unchanged, before any name is matched.
            if (Localization.Language == "en")
            {
                return value;
            }
            else if (value == "Identity Data")
            {
                return Localization.GetString("labelIdentityData", "Identity Data.");
            }
            else if (value == "Other")
            {
                return Localization.GetString("labelOther", "Other.");
            }
            else if (value == "Graphics")
            {
                return Localization.GetString("labelGraphics", "Graphics.");
            }
            // Any other name, including null, is returned as given.
            return value;
        }
    }
}
