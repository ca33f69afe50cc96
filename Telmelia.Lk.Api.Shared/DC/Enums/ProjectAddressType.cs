namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Provides a list of well-known address types. The address types may be seen as ranking for addresses. Higher address types are preffered over lower ones.
	/// </summary>
	[Obsolete("This enum is deprecated. Please use AddressType instead.")]
	[DataContract]
	public enum ProjectAddressType : byte
	{
		/// <summary>
		/// Well-known address type for customer.
		/// </summary>
		[EnumMember]
		Customer,
		/// <summary>
		/// Well-known address type for project.
		/// </summary>
		[EnumMember]
		Project,
		/// <summary>
		/// Well-known address type for delivery.
		/// </summary>
		[EnumMember]
		Delivery,
		/// <summary>
		/// Well-known address type for architect.
		/// </summary>
		[EnumMember]
		Architect
	}
}
