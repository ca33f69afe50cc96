using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// The base request for preview image thumbnail requests.
    /// </summary>
    [DataContract]
    internal abstract class GetPreviewImageRequest : BaseMethodRequest
    {
        /// <summary>
        /// The preview image path.
        /// </summary>
        [DataMember]
        public string PreviewImageName { get; set; }
    }
}
