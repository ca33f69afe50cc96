/*
 * String keys that name fields of project information entries. Every value is
 * PROJECT_INFORMATION_KEY_ followed by the field in upper case; for example, Color is
 * PROJECT_INFORMATION_KEY_COLOR.
 */
namespace Telmelia.Lk.Api.Shared.DC
{
    public static class WellKnownProjectInformationKeys
    {
        public const string Color = "PROJECT_INFORMATION_KEY_COLOR";
        /// <summary>
        /// ColorRgb's value begins with Color's value, so a prefix test for the Color key also
        /// matches ColorRgb; compare whole strings instead.
        /// </summary>
        public const string ColorRgb = "PROJECT_INFORMATION_KEY_COLOR_RGB";
        public const string Quantity = "PROJECT_INFORMATION_KEY_QUANTITY";
        public const string Description = "PROJECT_INFORMATION_KEY_DESCRIPTION";
        public const string Id = "PROJECT_INFORMATION_KEY_ID";
        public const string Key = "PROJECT_INFORMATION_KEY_KEY";
        public const string Name = "PROJECT_INFORMATION_KEY_NAME";
        public const string TextRtf = "PROJECT_INFORMATION_KEY_TEXT_RTF";
        public const string FillingName = "PROJECT_INFORMATION_KEY_FILLING_NAME";
        /// <summary>
        /// The inside, outside and centre special glass keys are three separate values, one for
        /// each position.
        /// </summary>
        public const string SpecialGlassInside = "PROJECT_INFORMATION_KEY_SPECIAL_GLASS_INSIDE";
        public const string SpecialGlassOutside = "PROJECT_INFORMATION_KEY_SPECIAL_GLASS_OUTSIDE";
        public const string SpecialGlassCentre = "PROJECT_INFORMATION_KEY_SPECIAL_GLASS_CENTRE";
        public const string Strength = "PROJECT_INFORMATION_KEY_STRENGTH";
        public const string Typ = "PROJECT_INFORMATION_KEY_TYP";
        public const string SawName = "PROJECT_INFORMATION_KEY_SAW_NAME";
        public const string CncName = "PROJECT_INFORMATION_KEY_CNC_NAME";
        public const string ProcessingPoint = "PROJECT_INFORMATION_KEY_PROCESSING_POINT";
        public const string Config = "PROJECT_INFORMATION_KEY_CONFIG";
        /// <summary>
        /// This value spells GLAS_MACRO, while WellKnownActionKeys.Project.GlassMacrosChanged uses
        /// GLASS_MACROS, so matching the two by text fails.
        /// </summary>
        public const string GlasMacro = "PROJECT_INFORMATION_KEY_GLAS_MACRO";
        public const string Excludes = "PROJECT_INFORMATION_KEY_EXCLUDES";
        /// <summary>
        /// The three apportion cost keys share the APPORTIONCOST_ part, unlike the APPORTIONS_COSTS
        /// wording in WellKnownActionKeys.
        /// </summary>
        public const string ApportioncostPrice = "PROJECT_INFORMATION_KEY_APPORTIONCOST_PRICE";
        public const string ApportioncostTotalPrice = "PROJECT_INFORMATION_KEY_APPORTIONCOST_TOTAL_PRICE";
        public const string ApportioncostUnit = "PROJECT_INFORMATION_KEY_APPORTIONCOST_UNIT";
    }
}
