/*
 * Request built on CoreInfoRequest that adds one field, the ProjectType.
 */
using Telmelia.Lk.Api.Shared.DC.Enums;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
	[DataContract]
	public class GetRecentProjectsRequest : CoreInfoRequest
    {
		/// <summary>
		/// Marked required, so deserialization fails if the message has no ProjectType.
		/// </summary>
		[DataMember(IsRequired = true)]
		public ProjectType ProjectType;
	}
}
