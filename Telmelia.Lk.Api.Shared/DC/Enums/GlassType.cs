namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Describes the different kind you can use for glass.
	/// </summary>
	[DataContract]
	public enum GlassType : byte
	{
		/// <summary>
		/// no glassType value is set
		/// </summary>
		[EnumMember]
		None,
		/// <summary>
		/// glass type single
		/// </summary>
		[EnumMember]
		Single,
		/// <summary>
		/// glass type insulated glass
		/// </summary>
		[EnumMember]
		Insulated,
		/// <summary>
		/// glass type doorfilling
		/// </summary>
		[EnumMember]
		Doorfilling,
		/// <summary>
		/// glass type panel
		/// </summary>
		[EnumMember]
		Panel
	}
}
