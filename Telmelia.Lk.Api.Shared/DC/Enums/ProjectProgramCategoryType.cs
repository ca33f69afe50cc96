namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Provides an list of possible program categories within the project environment.
	/// </summary>
	[Obsolete("This enum is deprecated. Please use WellKnownProgramCategories.Project instead.")]
	[DataContract]
	public enum ProjectProgramCategoryType : byte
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
		General,
		/// <summary>
		/// Program settings category.
		/// </summary>
		[EnumMember]
		Preferences,
		/// <summary>
		/// CNC database category.
		/// </summary>
		[EnumMember]
		CncDatabase,
		/// <summary>
		/// CNC category.
		/// </summary>
		[EnumMember]
		Cnc,
		/// <summary>
		/// Project items category.
		/// </summary>
		[EnumMember]
		ProjectItems,
		/// <summary>
		/// Additional project item options category.
		/// </summary>
		[EnumMember]
		ItemOptions,
		/// <summary>
		/// Service category.
		/// </summary>
		[EnumMember]
		Service
	}
}
