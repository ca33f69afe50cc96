using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting child by their guid in element pricelist configurator container.
    /// </summary>
    [DataContract]
    internal class ElementPricelistContainerGetChildRequest : GetChildRequest
    {
    }
}
