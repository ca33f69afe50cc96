/*
 * Carries one LicenseKey string to be checked.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class LoginScopeGetIsAllowedRequest : BaseMethodRequest
    {
        [DataMember]
        public string LicenseKey { get; set; }
    }
}
