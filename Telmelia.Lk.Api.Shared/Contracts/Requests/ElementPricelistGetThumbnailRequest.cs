using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting element pricelist thumbnail.
    /// </summary>
    [DataContract]
    [KnownType(typeof(ImageFormat))]
    internal class ElementPricelistGetThumbnailRequest : ParameterRequest
    {
    }
}
