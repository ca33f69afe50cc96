using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode GetPreviewImage eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorGetPreviewImageRequest : BaseMethodRequest
    {
        /// <summary>
        /// Gets or sets the name of the preview image.
        /// </summary>
        /// <value>The name of the preview image.</value>
        [DataMember]
        public string PreviewImageName { get; set; }
    }
}
