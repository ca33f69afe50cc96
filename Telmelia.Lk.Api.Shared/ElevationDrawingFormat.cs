/*
 * Data-contract enum stored as a byte for DXF, OCD or PNG drawing output; DXF is 0, the default.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared
{
	[DataContract]
	public enum ElevationDrawingFormat : byte
	{
		[EnumMember]
		DXF = 0,
		[EnumMember]
		OCD = 1,
		[EnumMember]
		PNG = 2
	}
}
