/*
 * Carries one scope string on top of BaseMethodRequest.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
	[DataContract]
	internal class LoginScopeGetOidcTokenRequest : BaseMethodRequest
	{
		/// <summary>
		/// IsRequired makes deserialization fail when the Scope element is missing.
		/// </summary>
		[DataMember(IsRequired = true)]
		public string Scope { get; set; }
	}
}
