/*
 * Fixed ids and categories of project-scope programs. Each nested class gives an Id, a CategoryId
 * from WellKnownProgramCategories.Project, and a deprecated Category from
 * ProjectProgramCategoryType that names the same category.
 */
namespace Telmelia.Lk.Api.Shared {
    using System;

    public static partial class WellKnownPrograms {
		public static partial class Project {
			public static partial class ProjectComment {
				/// <summary>
				/// ProjectComment and ProjectHeader both sit under ProjectItems, 5, in the numeric
				/// constant and in the enum alike.
				/// </summary>
				public const Int32 CategoryId = WellKnownProgramCategories.Project.ProjectItems;

				[Obsolete("Category is deprecated. Please use CategoryId")]
				public const ProjectProgramCategoryType Category = ProjectProgramCategoryType.ProjectItems;

				public const Int32 Id = 1110032;
			}

			public static partial class ProjectHeader {
				public const Int32 CategoryId = WellKnownProgramCategories.Project.ProjectItems;

				[Obsolete("Category is deprecated. Please use CategoryId")]
				public const ProjectProgramCategoryType Category = ProjectProgramCategoryType.ProjectItems;

				public const Int32 Id = 40;
			}

			public static partial class ProjectPreferences {
				/// <summary>
				/// ProjectPreferences is filed under General, 1, while ReportSettings below is
				/// filed under Preferences, 2, so read the constant rather than relying on the
				/// class name.
				/// </summary>
				public const Int32 CategoryId = WellKnownProgramCategories.Project.General;

				[Obsolete("Category is deprecated. Please use CategoryId")]
				public const ProjectProgramCategoryType Category = ProjectProgramCategoryType.General;

				public const Int32 Id = 10107;
			}

			public static partial class ReportSettings {
				public const Int32 CategoryId = WellKnownProgramCategories.Project.Preferences;

				[Obsolete("Category is deprecated. Please use CategoryId")]
				public const ProjectProgramCategoryType Category = ProjectProgramCategoryType.Preferences;

				public const Int32 Id = 10100;
			}
		}
	}
}
