using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    /// <summary>
    /// Ответ запроса информации о параметре
    /// </summary>
    [DataContract]
    public class GetParameterResponse : BaseResponse
    {
        /// <summary>
        /// Значение параметра
        /// </summary>
        [DataMember(IsRequired = true)]
        public object Value { get; set; }
    }
}
