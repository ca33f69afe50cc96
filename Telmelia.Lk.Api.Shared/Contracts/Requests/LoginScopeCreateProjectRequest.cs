/*
 * Carries one project directory path as an optional string, which is null when absent.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	internal class LoginScopeCreateProjectRequest : BaseMethodRequest
	{
		[DataMember]
		public string ProjectDirectory
		{
			get;
			set;
		}
	}
}
