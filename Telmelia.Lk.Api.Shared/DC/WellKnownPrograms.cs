/*
 * Ids for programs, arranged first by scope (login or project) and then by program. Each nested
 * class carries an Id plus its category twice: an int CategoryId taken from
 * WellKnownProgramCategories, and an enum Category marked obsolete. Both are constants set side by
 * side, so the enum and int forms must be kept in agreement by hand; nothing here checks that, for
 * example, LoginProgramCategoryType.Programs and WellKnownProgramCategories.LoginScope.Programs
 * match.
 */
using Telmelia.Lk.Api.Shared.DC.Enums;
using System;

namespace Telmelia.Lk.Api.Shared.DC
{
	public static class WellKnownPrograms
	{
		public static class LoginScope
		{
			public static class CAD
			{
				/// <summary>
				/// Reading Category compiles with a warning, not an error, since the attribute is
				/// given only a message; CategoryId is the value to use.
				/// </summary>
				[Obsolete("Category is deprecated. Please use CategoryId")]
				public const LoginProgramCategoryType Category = LoginProgramCategoryType.Programs;
				public const int CategoryId = WellKnownProgramCategories.LoginScope.Programs;
				public const int Id = 103;
			}

			public static class OpenReportSettings
			{
				[Obsolete("Category is deprecated. Please use CategoryId")]
				public const LoginProgramCategoryType Category = LoginProgramCategoryType.Settings;
				public const int CategoryId = WellKnownProgramCategories.LoginScope.Settings;
				public const int Id = 10220;
			}

			public static class StatusReport
			{
				[Obsolete("Category is deprecated. Please use CategoryId")]
				public const LoginProgramCategoryType Category = LoginProgramCategoryType.Programs;
				public const int CategoryId = WellKnownProgramCategories.LoginScope.Programs;
				public const int Id = 99999;
			}

			public static class EnableAdditionalServicePrograms
			{
				[Obsolete("Category is deprecated. Please use CategoryId")]
				public const LoginProgramCategoryType Category = LoginProgramCategoryType.Service;
				public const int CategoryId = WellKnownProgramCategories.LoginScope.Service;
				/// <summary>
				/// Ids are neither sorted nor banded: 1110031 here and 1110032 in
				/// Project.ProjectComment are consecutive although they lie in different scopes,
				/// while others, such as 40 and 103, are small.
				/// </summary>
				public const int Id = 1110031;
			}
		}

		public static class Project
		{
			public static class ProjectComment
			{
				[Obsolete("Category is deprecated. Please use CategoryId")]
				public const ProjectProgramCategoryType Category = ProjectProgramCategoryType.ProjectItems;
				public const int CategoryId = WellKnownProgramCategories.Project.ProjectItems;
				public const int Id = 1110032;
			}

			public static class ProjectHeader
			{
				[Obsolete("Category is deprecated. Please use CategoryId")]
				public const ProjectProgramCategoryType Category = ProjectProgramCategoryType.ProjectItems;
				public const int CategoryId = WellKnownProgramCategories.Project.ProjectItems;
				public const int Id = 40;
			}

			public static class ProjectPreferences
			{
				[Obsolete("Category is deprecated. Please use CategoryId")]
				public const ProjectProgramCategoryType Category = ProjectProgramCategoryType.General;
				public const int CategoryId = WellKnownProgramCategories.Project.General;
				public const int Id = 10107;
			}

			public static class ReportSettings
			{
				[Obsolete("Category is deprecated. Please use CategoryId")]
				public const ProjectProgramCategoryType Category = ProjectProgramCategoryType.Preferences;
				public const int CategoryId = WellKnownProgramCategories.Project.Preferences;
				public const int Id = 10100;
			}
		}
	}
}
