using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    /// <summary>
    /// Запрос информации о параметре
    /// </summary>
    [DataContract]
    public class GetParameterRequest : CoreObjectRequest
    {
        /// <summary>
        /// Ключ параметра
        /// </summary>
        [DataMember]
        public string Key { get; set; }
    }
}
