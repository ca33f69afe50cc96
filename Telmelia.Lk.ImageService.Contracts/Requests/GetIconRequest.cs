using System.Runtime.Serialization;
using Telmelia.Lk.ImageService.Contracts.Enums;

namespace Telmelia.Lk.ImageService.Contracts.Requests
{
    /// <summary>
    /// запрос иконки
    /// </summary>
    [DataContract]
    public class GetIconRequest
    {
        /// <summary>
        /// имя искомой иконки
        /// </summary>
        [DataMember]
        public string IconName { get; set; }

        /// <summary>
        /// ИД дистрибутива иконки.
        /// </summary>
        [DataMember]
        public int DistributionId { get; set; }
        /// <summary>
        /// Dpi процента масштабирования дисплея. Влияет на размер иконки в пикселах. 
        /// </summary>
        [DataMember]
        public int Dpi { get; set; }

        /// <summary>
        /// размер иконки
        /// </summary>
        [DataMember]
        public IconSize IconSize { get; set; }
    }
}
