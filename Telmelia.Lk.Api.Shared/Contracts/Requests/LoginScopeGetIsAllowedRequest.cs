/*
 * Carries one license key string; it is not required, so it is null when absent.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	internal class LoginScopeGetIsAllowedRequest : BaseMethodRequest
	{
		[DataMember]
		public string LicenseKey
		{
			get;
			set;
		}
	}
}
