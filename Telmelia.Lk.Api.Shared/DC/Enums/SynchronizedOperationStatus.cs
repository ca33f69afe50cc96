/*
 * Byte-backed, serializable states reported by ISynchronizedOperation.Status.
 */
namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	[DataContract]
	public enum SynchronizedOperationStatus : byte
	{
		/// <summary>
		/// Value zero, so a default status reads as Started.
		/// </summary>
		[EnumMember]
		Started,

		[EnumMember]
		Canceled,

		[EnumMember]
		Completed,

		[EnumMember]
		Failed
	}
}
