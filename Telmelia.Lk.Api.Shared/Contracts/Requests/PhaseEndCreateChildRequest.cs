/*
 * Adds an int operation status to EndOperationRequest; when absent, the status is 0.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	internal class PhaseEndCreateChildRequest : EndOperationRequest
	{
		[DataMember]
		public int OperationStatus { get; set; }
	}
}
