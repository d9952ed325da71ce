/*
 * Builds placeholder parameter entries that sit beside real parameters: a choice to pick a
 * predefined configuration, a choice to create a new shared parameter, and a calculated sort mark
 * number. Each has a localized caption with an English fallback and is keyed by a fixed GUID
 * string. Extension methods then spot these entries by that string.
 */
using TorraDor.BimCore.Models.Parameters;
using TorraDor.Revit.Extentions.Utilities;

namespace TorraDor.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

public static class AdditionalCalculatedParamInfoUtils
{
    public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
    public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
    public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

    public static TorraDor.BimCore.Models.Parameters.ParamInfo ConstructByConfigurationParamInfo() =>
        new(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));

    public static TorraDor.BimCore.Models.Parameters.ParamInfo ConstructCreateSharedParamParamInfo() =>
        new(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));

    /// <summary>
    /// Shares its Uid with the entry above, so either form passes IsCreateSharedParamGuid.
    /// StorageType.None marks it as having no stored value.
    /// </summary>
    public static TorraDor.ElementExtentions.ParameterInfo ConstructCreateSharedParamParameterInfo() =>
        new (TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), Autodesk.Revit.DB.StorageType.None)
        {
            Virtual = true,
            Uid = CreateSharedParamGuid
        };

    public static TorraDor.BimCore.Models.Parameters.ParamInfo ConstructSortMarkNumberParameterData()
    {
        // Calculated and read-only with integer storage.
        return new ParamInfo
        {
            Uid = CalculatedSortMarkParamGuid,
            Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
            Source = BimCore.Enums.ParameterSource.Calculated,
            ParamStorageType = Autodesk.Revit.DB.StorageType.Integer,
            IsReadOnly = true,
        };
    }

    /// <summary>
    /// Plain == is an exact, case-sensitive match, so a lowercase GUID or null gives false.
    /// </summary>
    public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;

    public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;

    public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
}
