using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// Antwort auf SettingContainerSetSettingValueRequest
    /// </summary>
    [DataContract]
    class SettingContainerSetSettingValueResponse : BaseResponse
    {
    }
}
