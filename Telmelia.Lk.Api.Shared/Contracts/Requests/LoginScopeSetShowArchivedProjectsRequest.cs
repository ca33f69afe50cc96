/*
 * Carries one flag; it is not required, so a missing element deserializes as false.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	internal class LoginScopeSetShowArchivedProjectsRequest : BaseMethodRequest
	{
		[DataMember]
		public bool ShowArchivedProjects
		{
			get;
			set;
		}
	}
}
