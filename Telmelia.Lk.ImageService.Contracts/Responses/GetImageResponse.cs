using System.IO;
using System.Runtime.Serialization;
using Telmelia.Lk.Common.Service;

namespace Telmelia.Lk.ImageService.Contracts.Responses
{
    /// <summary>
    /// ответ на запрос картинки
    /// </summary>
    [DataContract]
    [KnownType(typeof (MemoryStream))]
    public class GetImageResponse : BaseResponse
    {
        /// <summary>
        /// изображение. если запрос успешен, то оно есть
        /// </summary>
        [DataMember]
        public Stream ImageStream { get; set; }
    }
}
