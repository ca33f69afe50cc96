/*
 * Declares a one-byte status enum that data contracts serialize by member name.
 */
namespace Telmelia.Lk.Api.Shared.DC
{
	using System.Runtime.Serialization;

	[DataContract]
	public enum VcsStatusType : byte
	{
		[EnumMember]
		Unknown = 0,
		[EnumMember]
		Commit,
		[EnumMember]
		RequestUpdate
	}
}
