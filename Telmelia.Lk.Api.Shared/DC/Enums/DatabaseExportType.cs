namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;
	
	/// <summary>
	/// Describes the types of exportable economic data.
	/// </summary>
	[DataContract]
	public enum DatabaseExportType : byte
	{
		/// <summary>
		/// Not available.
		/// </summary>
		[EnumMember]
		Unknown,
		/// <summary>
		/// Always exports all the data.
		/// </summary>
		[EnumMember]
		AllEconomicData,
		/// <summary>
		/// Exports all the data that is not of the system
		/// refer: <see cref="DCEconomicData.IsSystem"/> 
		/// </summary>
		[EnumMember]
		OwnEconomicData,
		/// <summary>
		/// Exports all data provided by the system
		/// refer: <see cref="DCEconomicData.IsSystem"/> 
		/// </summary>
		[EnumMember]
		SystemEconomicData,
		/// <summary>
		/// Exports special prices.
		/// </summary>
		[EnumMember]
		SpecialPrices,

		/// <summary>
		/// Exports glasses. It takes the implicit value 5, counting from Unknown at 0, so add new
		/// members after it to keep existing byte values unchanged.
		/// </summary>
		[EnumMember]
		Glasses
	}
}
