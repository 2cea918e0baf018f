using System;
using System.Collections.Generic;

namespace GarsaZo.Revit.Extentions.VB
{
    /// <summary>
    /// Const values are copied into each caller at compile time, so changing one needs a rebuild of
    /// every assembly that reads it. The static fields below are mutable and shared across the
    /// whole process.
    /// </summary>
    public class GlobalConstantsIE
    {
        internal const string RulesConfigurationChangesVersion = "1.1";

        //Rules configuration files name
        internal const string RulesConfigurationFileName =           "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName =   "_RulesConfigurationChanges.xml";


        internal const string ElementGroupingRoomNumber = "RoomNumber";

        /// <summary>
        /// These name model parameters, so the text must stay exactly as written, spaces included,
        /// for the parameters to keep being found.
        /// </summary>
        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";

        //特殊值
        internal const string HostID = "HostID";

        //Beams/Columns
        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";

        //Space Up/Down Space Rotation
        //Global parameter
        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";

        //Smart Hangers - IR
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        /// <summary>
        /// Short values paired with ConnectionType_RuleParameterName.
        /// </summary>
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";

        /// <summary>
        /// These names repeat as literal strings in SmartHangersRulesOrder below, so renaming one
        /// here means changing it there too.
        /// </summary>
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";

        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";        
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

        

        //Insert elements in Horizontal Face
        //Allow self-alignment (align vertical hanger to vertical hanger) or normal (level to level)
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;

        //Split Levels 
        //Allow move Vertical Hanges to Horizontal Face with self-alingment (Distance apliccable). If false same behavior that the original SU&Group plugin
        internal const bool AllowVerticalElementsInSplit = true;
        
        
        //#fields for Description Parameter
        internal const string Rule_FieldName = "Rule";

        //User settings in Smart Hangers dialog
        //Show additional parameters like SE Extension/Extension Hands, Offset and Rule and Justification
        internal static bool ShowAdditionalParameters = true;

        //User settings - Is smart hangers (rule plugin)
        internal static bool IsSmartHangers = false;

        //Order for draw the dialog parameters and add the neccesary values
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
    }
}
