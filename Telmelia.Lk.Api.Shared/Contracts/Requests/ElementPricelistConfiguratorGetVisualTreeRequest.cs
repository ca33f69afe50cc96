using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting the visual tree of element's pricelist configurator.
    /// </summary>
    [DataContract]
    internal class ElementPricelistConfiguratorGetVisualTreeRequest : BaseMethodRequest
    {
    }
}
