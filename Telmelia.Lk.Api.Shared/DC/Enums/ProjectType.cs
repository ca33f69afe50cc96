namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Specifies project types.
	/// </summary>
	[DataContract]
	public enum ProjectType : byte
	{
		/// <summary>
		/// Choice of "Project" in dialog
		/// </summary>
		[EnumMember]
		Project,
		/// <summary>
		/// Choice of "Fabrication lot" in dialog
		/// </summary>
		[EnumMember]
		FabricationLot,
		/// <summary>
		/// Choice of "Reseller order" in dialog
		/// </summary>
		[EnumMember]
		ResellerOrder
	}
}
