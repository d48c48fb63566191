/*
 * Holds shared names for the rules configuration files, element parameter names and rule parameter
 * keys, plus a few switches, so other code in the assembly can refer to them from one place.
 */
using System;
using System.Collections.Generic;

namespace PelveRex.Revit.Extentions.VB
{
    public class GlobalConstantsIE
    {
        internal const string RulesConfigurationChangesVersion = "1.1";
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

        internal const string ElementGroupingRoomNumber = "RoomNumber";
        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";


        internal const string HostID = "HostID";

        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";

        internal const string ColumnDetailType = "Column Detail Type";

        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";
        /// <summary>
        /// This is the only public constant; all other members are internal, so only code in this
        /// assembly can see them.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";

        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";


        /// <summary>
        /// Being const, these values are fixed at compile time and cannot be switched at run time,
        /// unlike the static flags below.
        /// </summary>
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        internal const bool AllowVerticalElementsInSplit = true;

        internal const string Rule_FieldName = "Rule";
        /// <summary>
        /// These static fields are mutable and shared by all code in the assembly, so any change is
        /// seen by every later reader.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;
        internal static bool IsSmartHangers = false;
        /// <summary>
        /// The entries repeat the rule key constants above as literal strings rather than
        /// referencing them, so renaming a constant will not update this list.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string>() {
            "LayoutRule",
            "LayoutRuleValue",
            "Justification",
            "SEExtension",
            "SEExtensionOption",
            "Offset" ,
            "ConnectionType",
            "ConnectionDirection",
            "Connect2Category",
            "IntersectionCategory",
            "IntersectionFamilyType" };
    }
}
