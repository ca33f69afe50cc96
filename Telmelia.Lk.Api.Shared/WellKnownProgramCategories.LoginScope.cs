/*
 * Numeric ids of the login-scope program categories, used as CategoryId values in
 * WellKnownPrograms.LoginScope.
 */
namespace Telmelia.Lk.Api.Shared {
    using System;

    public static partial class WellKnownProgramCategories {

		/// <summary>
		/// These ids overlap the Project category ids, so an id means nothing without its scope: 7
		/// is Baz here but Service in Project, and Service here is 6.
		/// </summary>
		public class LoginScope {
			public const Int32 Unknown = 0;
			public const Int32 Programs = 1;
			public const Int32 Settings = 2;
			public const Int32 SystemDatabase = 3;
			public const Int32 UserDatabase = 4;
			public const Int32 Vcs = 5;
			public const Int32 Service = 6;
			public const Int32 Baz = 7;
			public const Int32 ProfileAndCurtainWallExport = 8;
			public const Int32 Excel = 9;
			public const Int32 KfmExport = 10;
			public const Int32 Erp = 11;
			public const Int32 Interfaces = 12;
			public const Int32 Bim = 13;
			public const Int32 GlobalPreferences = 14;
		}
	}
}
