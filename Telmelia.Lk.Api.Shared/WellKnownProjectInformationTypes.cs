namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Bekannte Typen der Projekt-Informationen (Projektcenter, Elevation-Programme)
    /// </summary>
    public static class WellKnownProjectInformationTypes
    {
        /// <summary>Unbekannt</summary>
        public const int Unknown = 0;
        /// <summary>Scheiben</summary>
        public const int Glasses = 1;
        /// <summary>Belagteile/-flächen</summary>
        public const int Panels = 2;
        /// <summary>Restlängen</summary>
        public const int ResidualLengths = 3;
        /// <summary>Sonderlängen</summary>
        public const int SpecialLengths = 4;
        /// <summary>Verbundprofile</summary>
        public const int CompoundProfiles = 5;
        /// <summary>Restlängenmaterial</summary>
        public const int ResidualAmount = 6;
        /// <summary>Ausschlüsse für die CNC-Bearbeitung</summary>
        public const int CncExcludes = 7;
        /// <summary>Allgemeine Eigenschaften bei der CNC-Bearbeitung</summary>
        public const int CncStandard = 8;
        /// <summary>Profilabhängige Besonderheiten</summary>
        public const int Profiles = 9;
        /// <summary>Zuordnungen für die Profilbearbeitung</summary>
        public const int CncProfileAssignments = 10;
        /// <summary>Ausnahmen für die Profilbearbeitung</summary>
        public const int CncProfileExceptions = 11;
        /// <summary>Umlegekosten</summary>
        public const int ApportionCosts = 12;
        /// <summary>Scheibenmakros</summary>
        public const int GlassMacros = 13;
        /// <summary>Stablängen</summary>
        public const int BarLength = 14;
        /// <summary>Stablängengruppen</summary>
        public const int BarLengthsGroups = 15;
        /// <summary>Belagfarben</summary>
        public const int FillingColors = 16;
        /// <summary>Montageorte</summary>
        public const int AssemblyPlaces = 17;
        /// <summary>Wandanschlüsse</summary>
        public const int WallConnections = 18;
        /// <summary>Kommentar</summary>
        public const int Comment = 19;
    }
}
