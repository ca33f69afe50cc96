/*
 * Fixed ids and categories of programs in the login scope. Each nested class pairs an Id with a
 * CategoryId taken from WellKnownProgramCategories.LoginScope, and some also keep a deprecated
 * Category from LoginProgramCategoryType. All are constants, so their values are compiled into
 * callers, and any change means rebuilding those callers.
 */
namespace Telmelia.Lk.Api.Shared {
    using System;

    public static partial class WellKnownPrograms {
		public static partial class LoginScope {
			public static partial class CAD {
				/// <summary>
				/// CategoryId refers to the category constant instead of a literal, so the two
				/// cannot drift apart; here it resolves to Programs, 1.
				/// </summary>
				public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.Programs;

				/// <summary>
				/// The deprecated Category must name the same category as CategoryId. Every
				/// remaining use of it produces an obsolete warning at compile time.
				/// </summary>
				[Obsolete("Category is deprecated. Please use CategoryId")]
				public const LoginProgramCategoryType Category = LoginProgramCategoryType.Programs;

				public const Int32 Id = 103;
			}

			public static partial class CurtainWallCombinationWithGlazingExport {
				/// <summary>
				/// Three export programs share category 8, ProfileAndCurtainWallExport, and none of
				/// them has a deprecated Category, so CategoryId alone gives their category.
				/// </summary>
				public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.ProfileAndCurtainWallExport;
				public const Int32 Id = 1110016;
			}

			public static partial class EnableAdditionalServicePrograms {
				public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.Service;

				[Obsolete("Category is deprecated. Please use CategoryId")]
				public const LoginProgramCategoryType Category = LoginProgramCategoryType.Service;

				public const Int32 Id = 1110031;
			}

			public static partial class OpenCadElevationSettings {
				/// <summary>
				/// OpenCadElevationSettings and OpenReportSettings are both filed under Settings,
				/// 2, but only OpenReportSettings also carries the deprecated Category.
				/// </summary>
				public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.Settings;
				public const Int32 Id = 11100368;
			}

			public static partial class OpenReportSettings {
				public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.Settings;

				[Obsolete("Category is deprecated. Please use CategoryId")]
				public const LoginProgramCategoryType Category = LoginProgramCategoryType.Settings;

				public const Int32 Id = 10220;
			}

			public static partial class PrintoutPreviewV7 {
				public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.Programs;
				public const Int32 Id = 1110040;
			}

			public static partial class ProfileCombinationWithGlazingExport {
				public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.ProfileAndCurtainWallExport;
				public const Int32 Id = 1110015;
			}

			public static partial class ProfileDrawingExport {
				public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.ProfileAndCurtainWallExport;
				public const Int32 Id = 1110018;
			}

			public static partial class StatusReport {
				public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.Programs;

				[Obsolete("Category is deprecated. Please use CategoryId")]
				public const LoginProgramCategoryType Category = LoginProgramCategoryType.Programs;

				public const Int32 Id = 99999;
			}
		}
	}
}
