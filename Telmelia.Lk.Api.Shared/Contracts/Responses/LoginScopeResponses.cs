using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// Response for loginscope can show user survey
    /// </summary>
    [DataContract]
    internal class LoginScopeCanShowUserSurveyResponse : CanExecuteResponse
    {

    }

    /// <summary>
    /// Response for loginscope ShowLoginSurvey
    /// </summary>
    [DataContract]
    internal class LoginScopeShowUserSurveyResponse : BaseMethodResponse
    {

    }
}
