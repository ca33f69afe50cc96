/*
 * Data-contract enum stored as a byte for EMF, PNG or JPG output, with the same members and values
 * as ImageFormat.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared
{
	[DataContract]
	public enum ElevationDataDrawingFormat : byte
	{
		[EnumMember]
		EMF = 0,
		[EnumMember]
		PNG = 1,
		[EnumMember]
		JPG = 2
	}
}
