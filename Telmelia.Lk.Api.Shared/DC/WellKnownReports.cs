namespace Telmelia.Lk.Api.Shared.DC
{
	using Telmelia.Lk.Api.Shared.DC.Enums;
	using System;

	/// <summary>
	/// List of well-known report template IDs.
	/// This is only necessary to provide convenient access to commonly used reports.
	/// If you need a specific report for a custom project, its template id must be added to one of these lists and a new version must be created.
	/// </summary>
	public static class WellKnownReports
	{
		/// <summary>
		/// This is the well known report identifier for the estimation report.
		/// </summary>
		public static class Estimation
		{
			/// <summary>
			/// Category and CategoryId must name the same category, so that callers on the obsolete
			/// enum and callers on the id agree.
			/// </summary>
			[Obsolete("Category is deprecated. Please use CategoryId")]
			public const Enums.ReportCategoryType Category = Enums.ReportCategoryType.Estimation;

			/// <summary>
			/// Template ids may be negative, so code using them must not treat values below zero as
			/// unset. This has the same value as Estimations.Estimation in the parent namespace.
			/// </summary>
			public const int Id = -150;

			public const int CategoryId = WellKnownReportCategories.Estimation;
		}

		/// <summary>
		/// This is the well known report identifier for the assembly list report.
		/// </summary>
		public static class AssemblyList
		{
			[Obsolete("Category is deprecated. Please use CategoryId")]
			public const Enums.ReportCategoryType Category = Enums.ReportCategoryType.Fabrication;

			/// <summary>
			/// Same value as Fabrication.AssemblyList in the parent namespace.
			/// </summary>
			public const int Id = -218;

			public const int CategoryId = WellKnownReportCategories.Fabrication;
		}

		/// <summary>
		/// This is the well known report identifier for the cut optimization report.
		/// </summary>
		public static class CutOptimization
		{
			[Obsolete("Category is deprecated. Please use CategoryId")]
			public const Enums.ReportCategoryType Category = Enums.ReportCategoryType.Fabrication;

			public const int Id = -220;

			public const int CategoryId = WellKnownReportCategories.Fabrication;
		}

		/// <summary>
		/// This is the well known report identifier for the glass panel order report.
		/// </summary>
		public static class GlassPanelOrder
		{
			[Obsolete("Category is deprecated. Please use CategoryId")]
			public const Enums.ReportCategoryType Category = Enums.ReportCategoryType.Order;
			
			/// <summary>
			/// Same value as Order.GlassPanelOrder in the parent namespace.
			/// </summary>
			public const int Id = -258;

			public const int CategoryId = WellKnownReportCategories.Order;
		}

		/// <summary>
		/// This is the well known report identifier for the project plan report.
		/// </summary>
		public static class ProjectPlan
		{
			[Obsolete("Category is deprecated. Please use CategoryId")]
			public const Enums.ReportCategoryType Category = Enums.ReportCategoryType.Fabrication;
			
			/// <summary>
			/// Same value as Fabrication.ProjectPlan in the parent namespace.
			/// </summary>
			public const int Id = 41;

			public const int CategoryId = WellKnownReportCategories.Fabrication;
		}

		/// <summary>
		/// This is the well known report identifier for the u-value report.
		/// </summary>
		public static class UValue
		{
			[Obsolete("Category is deprecated. Please use CategoryId")]
			public const Enums.ReportCategoryType Category = Enums.ReportCategoryType.Estimation;

			/// <summary>
			/// Same value as Estimations.UValue in the parent namespace.
			/// </summary>
			public const int Id = -175;
			
			public const int CategoryId = WellKnownReportCategories.Estimation;
		}

		/// <summary>
		/// This is the well known report identifier for the cnc export report.
		/// </summary>
		public static class CncExport
		{
			[Obsolete("Category is deprecated. Please use CategoryId")]
			public const Enums.ReportCategoryType Category = Enums.ReportCategoryType.Cnc;
			
			/// <summary>
			/// Same value as Cnc.CncExport in the parent namespace.
			/// </summary>
			public const int Id = 1000000;

			public const int CategoryId = WellKnownReportCategories.Cnc;
		}

		/// <summary>
		/// This is the well known report identifier for the mes export report.
		/// </summary>
		public static class MesExport
		{
			public const Enums.ReportCategoryType Category = Enums.ReportCategoryType.Cnc;
			
			/// <summary>
			/// Same value as Cnc.MesExport in the parent namespace.
			/// </summary>
			public const int Id = 10000007;
		}

		/// <summary>
		/// This is the well known report identifier for the u-value excel report.
		/// </summary>
		public static class UValueExcelExport
		{
			[Obsolete("Category is deprecated. Please use CategoryId")]
			public const Enums.ReportCategoryType Category = Enums.ReportCategoryType.Estimation;

			/// <summary>
			/// Same value as Estimations.UValueExcelExport in the parent namespace.
			/// </summary>
			public const int Id = -178;
			
			public const int CategoryId = WellKnownReportCategories.Estimation;
		}

		/// <summary>
		/// This is the well known report identifier for the erp export report.
		/// </summary>
		public static class ErpExport
		{
			[Obsolete("Category is deprecated. Please use CategoryId")]
			public const Enums.ReportCategoryType Category = Enums.ReportCategoryType.Delivery;
			
			/// <summary>
			/// Same value as Delivery.ErpExport in the parent namespace.
			/// </summary>
			public const int Id = 4;

			public const int CategoryId = WellKnownReportCategories.Delivery;
		}
	}
}
