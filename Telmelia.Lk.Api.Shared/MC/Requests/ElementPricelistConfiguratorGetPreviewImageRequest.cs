/*
 * Selects a preview image by an optional PreviewImageName string, sent next to the inherited
 * CoreObjectId.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ElementPricelistConfiguratorGetPreviewImageRequest : BaseMethodRequest
    {
        [DataMember]
        public string PreviewImageName { get; set; }
    }
}
