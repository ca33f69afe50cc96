using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{ 
    /// <summary>
    /// Запрос информации о всех параметрах объекта
    /// </summary>
    [DataContract]
    public class GetParameterContainerRequest : CoreObjectRequest
    {
    }
}
