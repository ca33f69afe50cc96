/*
 * Numeric ids of the project program categories, numbered 0 to 10 in the same order as the
 * deprecated ProjectProgramCategoryType.
 */
namespace Telmelia.Lk.Api.Shared {
    using System;

    public static partial class WellKnownProgramCategories {

		/// <summary>
		/// Because these are constants, their values are copied into callers at compile time, so
		/// changing one requires rebuilding those callers.
		/// </summary>
		public class Project {
			public const Int32 Unknown = 0;
			public const Int32 General = 1;
			public const Int32 Preferences = 2;
			public const Int32 CncDatabase = 3;
			public const Int32 Cnc = 4;
			public const Int32 ProjectItems = 5;
			public const Int32 ItemOptions = 6;
			public const Int32 Service = 7;
			public const Int32 SmartMeasure = 8;
			public const Int32 Datasafe = 9;
			public const Int32 Epd = 10;
		}
	}
}
