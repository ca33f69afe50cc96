using System.IO;
using System.Runtime.Serialization;
using Telmelia.Lk.Common.Service;

namespace Telmelia.Lk.ImageService.Contracts.Responses
{
    /// <summary>
    /// ответ на запрос иконки
    /// </summary>
    [DataContract]
    [KnownType(typeof (MemoryStream))]
    public class GetIconResponse : BaseResponse
    {
        /// <summary>
        /// иконка. Если ответ успешен, то она есть
        /// </summary>
        [DataMember]
        public Stream IconStream { get; set; }
    }
}
