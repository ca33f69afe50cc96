/*
 * Abstract base holding a preview image name, so only derived types can actually be sent.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public abstract class GetPreviewImageRequest : BaseMethodRequest
    {
        /// <summary>
        /// The accessor order (set before get) makes no difference to behaviour.
        /// </summary>
        [DataMember]
        public string PreviewImageName { set; get; }
    }
}
