/*
 * Maps three property group names to localized labels when the language isn't English; any other
 * name comes back unchanged.
 */
using Ac.Mui;

namespace TorraDor.Revit.Extentions.Common.Controls;

public class ListViewFieldsTranslation
{
    public static string TranslateGroupField(string value)
    {
        // For English, even the three known group names skip the lookup and come back exactly as
        // given.
        if (Localization.Language == "en") return value;

        if (value == "Identity Data") return Localization.GetString("labelIdentityData", "Identity Data.");
        if (value == "Other") return Localization.GetString("labelOther", "Other.");
        if (value == "Graphics") return Localization.GetString("labelGraphics", "Graphics.");

        return value;
    }
}
