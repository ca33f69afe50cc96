using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanGetThumbnail einer ElementPricelistComponente
    /// </summary>
    [DataContract]
    class ElementPricelistCanGetThumbnailRequest : ElementPricelistGetThumbnailRequest
    {
    }
}
