/*
 * Byte-backed data-contract status with eight members numbered 0 (Created) to 7 (Lost) in
 * declaration order.
 */
namespace Telmelia.Lk.Api.Shared.DC
{
    using System.Runtime.Serialization;

	[DataContract]
	public enum VcsStatus : byte
	{	
		[EnumMember]
		Created = 0,
		[EnumMember]
		QueuedUp,
		[EnumMember]
		Waiting,
		[EnumMember]
		Active,
		[EnumMember]
		Finished,
		[EnumMember]
		Downloaded,
		[EnumMember]
		Processed,
		[EnumMember]
		Lost
	}
}
