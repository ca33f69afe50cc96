using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// Antwort auf SettingContainerCanSetSettingValueRequest
    /// </summary>
    [DataContract]
    class SettingContainerCanSetSettingValueResponse : CanExecuteResponse
    {
    }
}
