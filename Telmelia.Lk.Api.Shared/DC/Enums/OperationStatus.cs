namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Values of status
	/// </summary>
	[DataContract]
	public enum OperationStatus
	{
		/// <summary>
		/// Status Reject
		/// </summary>
		[EnumMember]
		OperationStatusRejected = 0,
		/// <summary>
		/// Status Accepted
		/// </summary>
		[EnumMember]
		OperationStatusAccepted = 1
	}
}
