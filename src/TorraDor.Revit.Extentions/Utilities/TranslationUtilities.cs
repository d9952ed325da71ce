using Ac.Mui;

namespace TorraDor.Revit.Extentions.Utilities;

public static class TranslationUtilities
{
    /// <summary>
    /// The text of the key in the current language, else the default.
    /// </summary>
    public static string GetText(string key, string defaultValue) => Localization.GetString(key, defaultValue);
}
