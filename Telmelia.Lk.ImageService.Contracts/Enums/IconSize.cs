using System.Runtime.Serialization;

namespace Telmelia.Lk.ImageService.Contracts.Enums
{
    /// <summary>
    /// размер иконки
    /// </summary>
    [DataContract]
    public enum IconSize : byte
    {
        /// <summary>
        /// размер по умолчанию
        /// </summary>
        [EnumMember]
        Default,

        /// <summary>
        /// маленькая
        /// </summary>
        [EnumMember]
        Small,

        /// <summary>
        /// средняя
        /// </summary>
        [EnumMember]
        Medium,

        /// <summary>
        /// большая
        /// </summary>
        [EnumMember]
        Large,

        /// <summary>
        /// средне-большая
        /// </summary>
        [EnumMember]
        MediumLarge
    }
}
