/*
 * Data-contract enum stored as a byte for the thumbnail kind, system preview or 2D construction
 * preview; 0 means unknown.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared
{
	[DataContract]
	public enum ThumbnailType : byte
	{
		[EnumMember]
		Unknown = 0,
		[EnumMember]
		SystemPreview = 1,
		[EnumMember]
		ConstructionPreview2D = 2,
	}
}
