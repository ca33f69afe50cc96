/*
 * String keys that name change notifications, grouped by scope. Each value is the scope's
 * upper-case prefix, then the changed item, then CHANGED. For example, LoginScope gives
 * LOGINSCOPE_LANGUAGE_CONFIGURATION_CHANGED. As const strings, the values are compiled into each
 * assembly that reads them, so a changed value reaches those assemblies only after they rebuild.
 * Most Project keys match a name in WellKnownProjectInformationTypes, such as GlassesChanged and
 * Glasses, but nothing in the code links them.
 */
namespace Telmelia.Lk.Api.Shared.DC
{
    public static class WellKnownActionKeys
    {
        public static class LoginScope
        {
            public const string LanguageConfigurationChanged = "LOGINSCOPE_LANGUAGE_CONFIGURATION_CHANGED";
        }

        public static class Project
        {
            public const string CalculationChanged = "PROJECT_CALCULATION_CHANGED";
            public const string ResidualLengthsChanged = "PROJECT_RESIDUAL_LENGTHS_CHANGED";
            public const string ResidualAmountChanged = "PROJECT_RESIDUAL_AMOUNT_CHANGED";
            public const string SpecialLengthsChanged = "PROJECT_SPECIAL_LENGTHS_CHANGED";
            public const string CompoundProfilesChanged = "PROJECT_COMPOUND_PROFILES_CHANGED";
            public const string BarLengthsChanged = "PROJECT_BAR_LENGTHS_CHANGED";
            public const string FillingColorsChanged = "PROJECT_FILLING_COLORS_CHANGED";
            public const string WallConnectionsChanged = "PROJECT_WALL_CONNECTIONS_CHANGED";
            public const string GlassesChanged = "PROJECT_GLASSES_CHANGED";
            public const string PanelsChanged = "PROJECT_PANELS_CHANGED";
            public const string ProfilesChanged = "PROJECT_PROFILES_CHANGED";
            public const string GlassMacrosChanged = "PROJECT_GLASS_MACROS_CHANGED";
            public const string CncStandardChanged = "PROJECT_CNC_STANDARD_CHANGED";
            public const string CncProfileAssignmentsChanged = "PROJECT_CNC_PROFILE_ASSIGNMENTS_CHANGED";
            public const string AddressesChanged = "PROJECT_ADDRESSES_CHANGED";
            /// <summary>
            /// The value reads APPORTIONS_COSTS rather than APPORTION_COSTS as the constant name
            /// suggests, so any string comparison must use this exact text.
            /// </summary>
            public const string ApportionCostsChanged = "PROJECT_APPORTIONS_COSTS_CHANGED";
            /// <summary>
            /// Although the name repeats Project, the value carries the PROJECT_ prefix only once:
            /// PROJECT_PROCESSING_POINTS_CHANGED.
            /// </summary>
            public const string ProjectProcessingPointsChanged = "PROJECT_PROCESSING_POINTS_CHANGED";
        }
    }
}
