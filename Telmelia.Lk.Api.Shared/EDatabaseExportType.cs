/*
 * Data-contract enum stored as a byte that chooses which economic, price or glass data a database
 * export covers; 0 means unknown.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared
{
	[DataContract]
	public enum DatabaseExportType : byte
	{
		[EnumMember]
		Unknown = 0,
		[EnumMember]
		AllEconomicData = 1,
		[EnumMember]
		OwnEconomicData = 2,
		[EnumMember]
		SystemEconomicData = 3,
		[EnumMember]
		SpecialPrices = 4,
		[EnumMember]
		Glasses = 5,
	}
}
