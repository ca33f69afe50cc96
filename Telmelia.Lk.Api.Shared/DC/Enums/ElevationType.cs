namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System;
	using System.Runtime.Serialization;


	/// <summary>
	/// Provides a list of possible elevation types which can be used in conjunction with the <see cref="DCElevation.TypeId"/> property.
	/// </summary>
	[Obsolete("This enum is deprecated. Please use WellKnownElevationTypes instead.")]
	[DataContract]
	public enum ElevationType : byte
	{
		/// <summary>
		/// Unknown type. This is likely be a result of errors.
		/// </summary>
		[EnumMember]
		Unknown,
		/// <summary>
		/// Standard type which can be inserted in all elevations.
		/// </summary>
		[EnumMember]
		Standard,
		/// <summary>
		/// Text type which can be inserted in all elevations.
		/// </summary>
		[EnumMember]
		Text,
		/// <summary>
		/// ElementPricelist which can be inserted in kit- and fillingbars or partitions.
		/// </summary>
		[EnumMember]
		ElementPricelist,
		/// <summary>
		/// Material type which can be inserted in filling bars or partitions.
		/// </summary>
		[EnumMember]
		Material,
		/// <summary>
		/// Insertion type which can be inserted in all elevations.
		/// </summary>
		[EnumMember]
		Insertion,
		/// <summary>
		/// Base element type (window/door) which is imported in a new elevation.
		/// </summary>
		[EnumMember]
		BaseElement,
		/// <summary>
		/// Elevation segment.
		/// </summary>
		[EnumMember]
		Segment,
		/// <summary>
		/// Layer or Layout (Labels and measures) - do not change used in sqlite and nhautomap
		/// </summary>
		[EnumMember]
		Layer
	}
}
