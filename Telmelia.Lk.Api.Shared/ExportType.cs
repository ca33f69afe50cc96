/*
 * Data-contract enum stored as a byte for the export kind; Database is its only value besides
 * Unknown.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared
{
	[DataContract]
	public enum ExportType : byte
	{
		[EnumMember]
		Unknown = 0,
		[EnumMember]
		Database = 1
	}
}
