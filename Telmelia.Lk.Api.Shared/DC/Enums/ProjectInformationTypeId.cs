namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Provides a list of possible project information types which can be used in conjunction with the <see cref="DCProjectInformation.ProjectInformationTypeId"/> property.
	/// </summary>
	[Obsolete("This enum is deprecated. Please use WellKnownProjectInformationTypes instead.")]
	[DataContract]
	public enum ProjectInformationTypeId : byte
	{
		/// <summary>
		/// Unknown type. This is likely be a result of errors.
		/// </summary>
		[EnumMember]
		Unknown,
		/// <summary>
		/// Information providing global glasses.
		/// </summary>
		[EnumMember]
		Glasses,
		/// <summary>
		/// Information providing panels.
		/// </summary>
		[EnumMember]
		Panels,
		/// <summary>
		/// Information providing residual length for various profiles.
		/// </summary>
		[EnumMember]
		ResidualLengths,
		/// <summary>
		/// Information providing special length for various profiles.
		/// </summary>
		[EnumMember]
		SpecialLengths,
		/// <summary>
		/// Information providing compound profiles.
		/// </summary>
		[EnumMember]
		CompoundProfiles,
		/// <summary>
		/// Information providing residual amount of a profile.
		/// </summary>
		[EnumMember]
		ResidualAmount,
		/// <summary>
		/// Information providing elements which excluded from bill of goods.
		/// </summary>
		[EnumMember]
		CncExcludes,
		/// <summary>
		/// Information providing standard profiles
		/// </summary>
		[EnumMember]
		CncStandard,
		/// <summary>
		/// Information providing profiles.
		/// </summary>
		[EnumMember]
		Profiles,
		/// <summary>
		/// Information providing profile assignments.
		/// </summary>
		[EnumMember]
		CncProfileAssignments,
		/// <summary>
		/// Information providing profile exceptions.
		/// </summary>
		[EnumMember]
		CncProfileExceptions,
		/// <summary>
		/// Information containing the basket calculator items.
		/// </summary>
		[EnumMember]
		ApportionCosts,
		/// <summary>
		/// Information containing the glass macros.
		/// </summary>
		[EnumMember]
		GlassMacros,
		/// <summary>
		/// Information containing the possible bar lengths.
		/// </summary>
		[EnumMember]
		BarLength,
		/// <summary>
		/// Information containing the possible bar lengths groups.
		/// </summary>
		[EnumMember]
		BarLengthsGroups,
		/// <summary>
		/// Information containing the filling colors.
		/// </summary>
		[EnumMember]
		FillingColors,
		/// <summary>
		/// Assembly places.
		/// </summary>
		[EnumMember]
		AssemblyPlaces,
		/// <summary>
		/// WallConnection.
		/// </summary>
		[EnumMember]
		WallConnections,
		/// <summary>
		/// Comment
		/// </summary>
		[EnumMember]
		Comment
	}
}
