namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Ids of elevation types
	/// </summary>
	[DataContract]
	[Obsolete("This enum is deprecated.")]
	public enum InsertElevationType
	{
		/// <summary>
		/// Elevation
		/// </summary>
		[EnumMember]
		Elevation = 1,
		/// <summary>
		/// Elevation library
		/// </summary>
		[EnumMember]
		ElevationLibrary = 6,
		/// <summary>
		/// Door package
		/// </summary>
		[EnumMember]
		DoorPackage = 13,
		/// <summary>
		/// Element priceslist
		/// </summary>
		[EnumMember]
		ElementPriceList = 15
	}
}
