/*
 * Visibility levels a document can carry, serialized by data contract under their member names.
 */
using System.Reflection;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.ElevationTag
{
	[DataContract]
	[Obfuscation(Exclude = true)]
	enum DocumentVisibility
	{
		[EnumMember]
		None = 0,
		[EnumMember]
		Private = 1,
		[EnumMember]
		Internal = 2,
		[EnumMember]
		Public = 3
	}
}
