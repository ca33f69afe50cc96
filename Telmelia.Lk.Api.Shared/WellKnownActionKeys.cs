namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Bekannte Aktionsschlüssel die von Boards ausgeführt werden.
    /// </summary>
    public static class WellKnownActionKeys
    {
        /// <summary>
        /// Bekannte Aktionsschlüssel der Boards: DIRTexts, EPD-Liste, EPD-Detail, Grundreport11/12, CutReport11, DoorReportsAndLitNameBoard
        /// </summary>
        public static class Elevation
        {
            /// <summary>Ein von diesem Board verwendetes Objekt wurde verändert.</summary>
            public const string InfoChanged = "ELEVATION_INFO_CHANGED";

            /// <summary>In einer übergeordneten Struktur wurde ein EPD hinzugefügt.</summary>
            public const string EPDAdded = "ELEVATION_EPD_ADDED";

            /// <summary>In einer übergeordneten Struktur wurde ein EPD entfernt.</summary>
            public const string EPDRemoved = "ELEVATION_EPD_REMOVED";

        }


        /// <summary>
        /// Bekannte Aktionsschlüssel der LoginScope
        /// </summary>
        public static class LoginScope
        {
            /// <summary>
            /// Login Sprache wurde geändert.
            /// </summary>
            public const string LanguageConfigurationChanged = "LOGIN_SCOPE_LANGUAGE_CONFIGURATION_CHANGED";

        }



        /// <summary>
        /// Action keys raised for a phase. ElevationMoved has the ELEVATION_ prefix, not PHASE_, so
        /// sorting keys by prefix would group it with the elevation keys. Match on the full
        /// constant instead.
        /// </summary>
        public static class Phase
        {
            /// <summary>Eine Elevation wurde verschoben.</summary>
            public const string ElevationMoved = "ELEVATION_MOVED";
        }

        /// <summary>
        /// Aktionsschlüssel der Speicher-/Ersetzbare Datensatz <c>IProject</c>.
        /// </summary>
        public static class Project
        {
            /// <summary>Die Kalkulationsdaten wurden geändert.</summary>
            public const string CalculationChanged = "PROJECT_CALCULATION_CHANGED";

            /// <summary>Die Tabelle der Restlängen wurde geändert.</summary>
            public const string ResidualLengthsChanged = "PROJECT_RESIDUAL_LENGTHS_CHANGED";

            /// <summary>Die Tabelle des Restlängenmaterials wurde geändert.</summary>
            public const string ResidualAmountChanged = "PROJECT_RESIDUAL_AMOUNT_CHANGED";

            /// <summary>Die Tabelle Sonderlängen wurde geändert.</summary>
            public const string SpecialLengthsChanged = "PROJECT_SPECIAL_LENGTHS_CHANGED";

            /// <summary>Die Tabelle der Verbundprofile wurde geändert.</summary>
            public const string CompoundProfilesChanged = "PROJECT_COMPOUND_PROFILES_CHANGED";

            /// <summary>Die Tabelle der Stablängen wurde geändert.</summary>
            public const string BarLengthsChanged = "PROJECT_BAR_LENGTHS_CHANGED";

            /// <summary>Die Tabelle der Belagfarben wurde geändert.</summary>
            public const string FillingColorsChanged = "PROJECT_FILLING_COLORS_CHANGED";

            /// <summary>Die Tabelle der Wandanschlüsse wurde geändert.</summary>
            public const string WallConnectionsChanged = "PROJECT_WALL_CONNECTIONS_CHANGED";

            /// <summary>Die Tabelle der Scheiben wurde geändert.</summary>
            public const string GlassesChanged = "PROJECT_GLASSES_CHANGED";

            /// <summary>Die Tabelle der Belagteile/-flächen wurde geändert.</summary>
            public const string PanelsChanged = "PROJECT_PANELS_CHANGED";

            /// <summary>Die Tabelle der profilabhängigen Besonderheiten wurde geändert.</summary>
            public const string ProfilesChanged = "PROJECT_PROFILES_CHANGED";

            /// <summary>Die Tabelle der Montageorte wurde geändert.</summary>
            public const string AssemblyPlacesChanged = "PROJECT_ASSEMBLY_PLACES_CHANGED";

            /// <summary>Die Tabelle der Scheibenmakros wurde geändert.</summary>
            public const string GlassMacrosChanged = "PROJECT_GLASS_MACROS_CHANGED";

            /// <summary>Die Tabelle der allgemeine Eigenschaften/Nutzung bei der CNC-Bearbeitung wurde geändert.</summary>
            public const string CncStandardChanged = "PROJECT_CNC_STANDARD_CHANGED";

            /// <summary>Die Tabelle der unspezifischen Zuordnungen für die Profilbearbeitung wurde geändert.</summary>
            public const string CncProfileAssignmentsChanged = "PROJECT_CNC_PROFILE_ASSIGNMENTS_CHANGED";

            /// <summary>Eine der Adressen des Projektes wurde geändert.</summary>
            public const string AddressesChanged = "PROJECT_ADDRESSES_CHANGED";

            /// <summary>Die Tabelle der Umlegekosten wurde geändert.</summary>
            public const string ApportionCostsChanged = "PROJECT_APPORTIONS_COSTS_CHANGED";

            /// <summary>
            /// The processing points of the project changed. A constant's name and its text need
            /// not agree, as ApportionCostsChanged shows with APPORTIONS in its text, so copy the
            /// text itself. Every key is a const string that is compiled into its callers, so
            /// changing a text reaches only assemblies that are rebuilt.
            /// </summary>
            public const string ProjectProcessingPointsChanged = "PROJECT_PROCESSING_POINTS_CHANGED";
            /// <summary>
            /// The estimation state of the project changed. Its text keeps the PROJECT_ prefix that
            /// the other keys in this class share.
            /// </summary>
            public const string ProjectEstimationStateChanged = "PROJECT_ESTIMATION_STATE_CHANGED";
        }
    }
}
