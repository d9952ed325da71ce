/*
 * Gathers, in one class, the fixed text keys for the rule configuration file names, parameter
 * names and rule fields, two compile-time switches, two flags that can be changed at run time and
 * an ordered list of rule field names.
 */
using System.Collections.Generic;

namespace TorraDor.Revit.Extentions.VB
{
    /// <summary>
    /// Constants for Revit Extentions Project
    /// </summary>
    public class GlobalConstantsIE
    {

        internal const string RulesConfigurationChangesVersion = "1.1";
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

        internal const string ElementGroupingRoomNumber = "RoomNumber";
        internal const string RoomPowerParameterName = "Design Heating Load"; // never Changes
        internal const string ElementTypePowerParameterName = "Power"; // never Changes

        internal const string HostID = "HostID"; // Never Changes
        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";
        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";

        /// <summary>
        /// This is the only public member, so it is the only one that code outside this assembly
        /// can read.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        internal const bool AllowVerticalElementsInSplit = true;

        /// <summary>
        /// These are static fields, not constants, so any code in the assembly can change them
        /// while it runs, and that change is seen everywhere the fields are read.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;
        internal static bool IsSmartHangers = false;

        /// <summary>
        /// Entries from "ConnectionType" to "IntersectionFamilyType" repeat the values of the rule
        /// parameter constants above. "IntersectionMaxDistance" is not in the list. The list is
        /// static and mutable, so its order or contents can change while the program runs.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string>()
        {
            "LayoutRule",
            "LayoutRuleValue",
            "Justification",
            "SEExtension",
            "SEExtensionOption",
            "Offset",
            "ConnectionType",
            "ConnectionDirection",
            "Connect2Category",
            "IntersectionCategory",
            "IntersectionFamilyType"
        };

        internal const string Rule_FieldName = "Rule";
    }
}
