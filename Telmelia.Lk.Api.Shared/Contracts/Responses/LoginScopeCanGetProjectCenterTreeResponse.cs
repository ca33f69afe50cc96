using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// Antwort auf LoginScopeCanGetProjectCenterTreeRequest
    /// </summary>
    [DataContract]
    class LoginScopeCanGetProjectCenterTreeResponse : CanExecuteResponse
    {
    }
}
