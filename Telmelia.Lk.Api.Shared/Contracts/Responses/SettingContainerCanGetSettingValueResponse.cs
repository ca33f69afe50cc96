using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// Antwort auf SettingContainerCanGetSettingValueRequest
    /// </summary>
    [DataContract]
    class SettingContainerCanGetSettingValueResponse : CanExecuteResponse
    {
    }
}
