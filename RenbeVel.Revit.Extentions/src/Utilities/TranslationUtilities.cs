using Ac.Mui;

namespace RenbeVel.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// The localized text of the tag in this library's table, else the default message.
        /// </summary>
        public static string GetText(string tag, string defaultMessage)
        {
            return Localization.GetString(typeof(TranslationUtilities).Assembly, tag, defaultMessage);
        }
    }
}
