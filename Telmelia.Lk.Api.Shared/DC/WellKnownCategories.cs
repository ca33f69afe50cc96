/*
 * Int category ids for runnable programs, in a login-scope group and a project group. They are
 * const, so their numbers are copied into each assembly that uses them, and changing one only
 * takes effect after those assemblies are rebuilt.
 */
namespace Telmelia.Lk.Api.Shared.DC
{
    public static class WellKnownProgramCategories
    {
        /// <summary>
        /// Login-scope ids run from 0 to 14, with 0 as Unknown.
        /// </summary>
        public class LoginScope
        {
            public const int Unknown = 0;
            public const int Programs = 1;
            public const int Settings = 2;
            public const int SystemDatabase = 3;
            public const int UserDatabase = 4;
            public const int Vcs = 5;
            public const int Service = 6;
            public const int Baz = 7;
            public const int ProfileAndCurtainWallExport = 8;
            public const int Excel = 9;
            public const int KfmExport = 10;
            public const int Erp = 11;
            public const int Interfaces = 12;
            public const int Bim = 13;
            public const int GlobalPreferences = 14;
        }

        /// <summary>
        /// Project ids run from 0 to 7, and the same number means a different category than in
        /// LoginScope. For example, 3 is CncDatabase here but SystemDatabase there, so an id is
        /// only meaningful together with its group.
        /// </summary>
        public class Project
        {
            public const int Unknown = 0;
            public const int General = 1;
            public const int Preferences = 2;
            public const int CncDatabase = 3;
            public const int Cnc = 4;
            public const int ProjectItems = 5;
            public const int ItemOptions = 6;
            public const int Service = 7;
        }
    }
}
