/*
 * Requires a Scope string alongside the base data.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class LoginScopeGetOidcTokenRequest : BaseMethodRequest
    {
        /// <summary>
        /// IsRequired makes deserialization fail if Scope is absent.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Scope { get; set; }
    }
}
