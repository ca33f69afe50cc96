namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Provides an list of possible program categories within the login environment.
	/// </summary>
	[Obsolete("This enum is deprecated. Please use WellKnownProgramCategories.Login instead.")]
	[DataContract]
	public enum LoginProgramCategoryType : byte
	{
		/// <summary>
		/// Not yet classified category.
		/// </summary>
		[EnumMember]
		Unknown,
		/// <summary>
		/// User programs category.
		/// </summary>
		[EnumMember]
		Programs,
		/// <summary>
		/// Program settings category.
		/// </summary>
		[EnumMember]
		Settings,
		/// <summary>
		/// System database category.
		/// </summary>
		[EnumMember]
		SystemDatabase,
		/// <summary>
		/// User database category.
		/// </summary>
		[EnumMember]
		UserDatabase,
		/// <summary>
		/// Version control system program category.
		/// </summary>
		[EnumMember]
		Vcs,
		/// <summary>
		/// Service category.
		/// </summary>
		[EnumMember]
		Service,
		/// <summary>
		/// Bill of goods category.
		/// </summary>
		[EnumMember]
		Baz,
		/// <summary>
		/// Profile and curtain wall export plugin category.
		/// </summary>
		[EnumMember]
		ProfileAndCurtainWallExport,
		/// <summary>
		/// Excel plugin category.
		/// </summary>
		[EnumMember]
		Excel,
		/// <summary>
		/// KFM export plugin category.
		/// </summary>
		[EnumMember]
		KfmExport,
		/// <summary>
		/// DC-ERP plugin category.
		/// </summary>
		[EnumMember]
		Erp,
		/// <summary>
		/// Interface category.
		/// </summary>
		[EnumMember]
		Interfaces,
		/// <summary>
		/// BIM / Model programs.
		/// </summary>
		[EnumMember]
		Bim,
		/// <summary>
		/// Global preferences.
		/// </summary>
		[EnumMember]
		GlobalPreferences,
	}
}
