using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for loginscope can show user survey
    /// </summary>
    [DataContract]
    public class LoginScopeCanShowUserSurveyRequest : LoginScopeShowUserSurveyRequest
    {

    }

    /// <summary>
    /// Request for loginscope show user survey
    /// </summary>
    [DataContract]
    public class LoginScopeShowUserSurveyRequest : BaseMethodRequest
    {

    }
}
