namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Define file types to generate,
	/// </summary>
	[DataContract]
	public enum View : byte
	{
		/// <summary>
		/// Not defined, default.
		/// </summary>
		[EnumMember]
		Unknown,
		/// <summary>
		/// View from interior.
		/// </summary>
		[EnumMember]
		Interior,
		/// <summary>
		/// View from exterior.
		/// </summary>
		[EnumMember]
		Exterior,
		/// <summary>
		/// Facade detailed view with exterior and interior.
		/// </summary>
		[EnumMember]
		FacadeExteriorWindowInterior
	}
}
