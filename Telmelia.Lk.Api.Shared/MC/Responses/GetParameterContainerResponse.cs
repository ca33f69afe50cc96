using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    /// <summary>
    /// Ответ запроса информации о параметрах
    /// </summary>
    [DataContract]
    public class GetParameterContainerResponse : CoreObjectResponse
    {
    }
}
