using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for loginscope can show user survey
    /// </summary>
    [DataContract]
    internal class LoginScopeCanShowUserSurveyRequest : LoginScopeShowUserSurveyRequest
    {

    }

    /// <summary>
    /// Request for loginscope show user survey
    /// </summary>
    [DataContract]
    internal class LoginScopeShowUserSurveyRequest : BaseMethodRequest
    {

    }
}
