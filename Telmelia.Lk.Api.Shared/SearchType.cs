/*
 * Data-contract enum stored as a byte for the search type; Project is its only value besides
 * Unknown.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared
{
	[DataContract]
	public enum SearchType : byte
	{
		[EnumMember]
		Unknown = 0,
		[EnumMember]
		Project = 1
	}
}
