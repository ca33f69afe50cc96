using System.Runtime.Serialization;

namespace Telmelia.Lk.ImageService.Contracts.Requests
{
    /// <summary>
    /// запрос картинки
    /// </summary>
    [DataContract]
    public class GetImageRequest
    {
        /// <summary>
        /// имя искомой картинки
        /// </summary>
        [DataMember]
        public string ImageName { get; set; }

        /// <summary>
        /// формат картинки, необходимый для преобразования ее в него
        /// </summary>
        [DataMember]
        public string ImageFormat { get; set; }

        /// <summary>
        /// ИД дистрибутива. Если в сервисе есть одноименные картинки, то по данному ИД можно отличить их.
        /// </summary>
        [DataMember]
        public int DistributionId { get; set; }
    }
}
