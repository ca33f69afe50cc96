using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// SettingContainerDontShowAgainResponse
    /// </summary>
    [DataContract]
    class SettingContainerDontShowAgainResponse : BaseResponse
    {
    }
}
