/*
 * Integer ids for kinds of project information: twenty values numbered 0 to 19 in declaration
 * order, with Unknown at 0, which is the value an unset int field holds.
 */
namespace Telmelia.Lk.Api.Shared.DC
{
    public static class WellKnownProjectInformationTypes
    {
        public const int Unknown = 0;
        /// <summary>
        /// Several ids match a change key by name in WellKnownActionKeys.Project, such as Glasses
        /// and GlassesChanged, while others, such as CncExcludes and Comment, have none.
        /// </summary>
        public const int Glasses = 1;
        public const int Panels = 2;
        public const int ResidualLengths = 3;
        public const int SpecialLengths = 4;
        public const int CompoundProfiles = 5;
        public const int ResidualAmount = 6;
        public const int CncExcludes = 7;
        public const int CncStandard = 8;
        public const int Profiles = 9;
        public const int CncProfileAssignments = 10;
        public const int CncProfileExceptions = 11;
        public const int ApportionCosts = 12;
        public const int GlassMacros = 13;
        public const int BarLength = 14;
        public const int BarLengthsGroups = 15;
        public const int FillingColors = 16;
        public const int AssemblyPlaces = 17;
        public const int WallConnections = 18;
        public const int Comment = 19;
    }
}
