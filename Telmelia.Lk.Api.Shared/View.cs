/*
 * Data-contract enum stored as a byte for the view side, interior or exterior; 0 means unknown.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared
{
	[DataContract]
	public enum View : byte
	{
		[EnumMember]
		Unknown = 0,

		[EnumMember]
		Interior = 1,

		[EnumMember]
		Exterior = 2
	}
}
