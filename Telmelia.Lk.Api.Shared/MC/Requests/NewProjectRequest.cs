/*
 * Data-contract request that adds a single serialized ProjectName to BaseMethodRequest.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
	[DataContract]
	public class NewProjectRequest : BaseMethodRequest
    {
		[DataMember]
		public string ProjectName { get; set; }
	}
}
