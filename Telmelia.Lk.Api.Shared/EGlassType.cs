/*
 * Data-contract enum stored as a byte that classes a glass as single, insulated, door filling or
 * panel; 0 is None.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared
{
	[DataContract]
	public enum GlassType : byte
	{
		[EnumMember]
		None = 0,
		[EnumMember]
		Single = 1,
		[EnumMember]
		Insulated = 2,
		[EnumMember]
		Doorfilling = 3,
		[EnumMember]
		Panel = 4
	}
}
