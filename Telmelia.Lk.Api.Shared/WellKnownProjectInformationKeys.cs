namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Schlüssel der Projektinformationen, die im Projektspeicher gespeichert sind
    /// </summary>
    public static class WellKnownProjectInformationKeys
    {
        /// <summary>Farbe</summary>
        public const string Color = "PROJECT_INFORMATION_KEY_COLOR";
        /// <summary>Farbe im RGB-Format</summary>
        public const string ColorRgb = "PROJECT_INFORMATION_KEY_COLOR_RGB";
        /// <summary>Menge</summary>
        public const string Quantity = "PROJECT_INFORMATION_KEY_QUANTITY";
        /// <summary>Beschreibung</summary>
        public const string Description = "PROJECT_INFORMATION_KEY_DESCRIPTION";
        /// <summary>ID</summary>
        public const string Id = "PROJECT_INFORMATION_KEY_ID";
        /// <summary>Schluessel</summary>
        public const string Key = "PROJECT_INFORMATION_KEY_KEY";
        /// <summary>Name</summary>
        public const string Name = "PROJECT_INFORMATION_KEY_NAME";
        /// <summary>Text im RTF-Format</summary>
        public const string TextRtf = "PROJECT_INFORMATION_KEY_TEXT_RTF";
        /// <summary>Belag Name</summary>
        public const string FillingName = "PROJECT_INFORMATION_KEY_FILLING_NAME";
        /// <summary>Spezielle Scheibe innen</summary>
        public const string SpecialGlassInside = "PROJECT_INFORMATION_KEY_SPECIAL_GLASS_INSIDE";
        /// <summary>Spezielle Scheibe aussen</summary>
        public const string SpecialGlassOutside = "PROJECT_INFORMATION_KEY_SPECIAL_GLASS_OUTSIDE";
        /// <summary>Spezielle Scheibe Mitte</summary>
        public const string SpecialGlassCentre = "PROJECT_INFORMATION_KEY_SPECIAL_GLASS_CENTRE";
        /// <summary>Staerke</summary>
        public const string Strength = "PROJECT_INFORMATION_KEY_STRENGTH";
        /// <summary>Typ</summary>
        public const string Typ = "PROJECT_INFORMATION_KEY_TYP";
        /// <summary>Säge Name</summary>
        public const string SawName = "PROJECT_INFORMATION_KEY_SAW_NAME";
        /// <summary>CNC Name</summary>
        public const string CncName = "PROJECT_INFORMATION_KEY_CNC_NAME";
        /// <summary>CNC Bearbeitung Angriffspunkt</summary>
        public const string ProcessingPoint = "PROJECT_INFORMATION_KEY_PROCESSING_POINT";
        /// <summary>Config</summary>
        public const string Config = "PROJECT_INFORMATION_KEY_CONFIG";
        /// <summary>Glas-Makro</summary>
        public const string GlasMacro = "PROJECT_INFORMATION_KEY_GLAS_MACRO";
        /// <summary>Ausschluesse fuer CNC Satznr</summary>
        public const string Excludes = "PROJECT_INFORMATION_KEY_EXCLUDES";
        /// <summary>Umlegekosten Preis</summary>
        public const string ApportioncostPrice = "PROJECT_INFORMATION_KEY_APPORTIONCOST_PRICE";
        /// <summary>Umlegekosten Gesamtpreis</summary>
        public const string ApportioncostTotalPrice = "PROJECT_INFORMATION_KEY_APPORTIONCOST_TOTAL_PRICE";
        /// <summary>Projekt Kommentar Guid</summary>
        public const string ProjectCommentId = "PROJECT_PROGRAM_PROJECT_COMMENT_ID";
        /// <summary>Umlegekosten Einheit</summary>
        public const string ApportioncostUnit = "PROJECT_INFORMATION_KEY_APPORTIONCOST_UNIT";
    }
}
