/*
 * Login request base carrying a required program mode, a user, a password and a UI handle; it
 * derives from BaseRequest rather than BaseMethodRequest.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class LoginRequestBase : BaseRequest
    {
        [DataMember(IsRequired = true)]
        public string ProgramMode { get; set; }
        [DataMember]
        public string User { get; set; }
        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public long UiHandle { get; set; }
    }
}
