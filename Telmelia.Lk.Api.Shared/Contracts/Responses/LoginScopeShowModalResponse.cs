/*
 * Response from the login-scope modal dialog, carrying program data. The KnownType lets the
 * ILoginProgramData member hold a LoginProgramData instance.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(LoginProgramData))]
    internal class LoginScopeShowModalResponse : BaseResponse
    {
        [DataMember]
        public ILoginProgramData LoginProgramData { get; set; }
    }
}
