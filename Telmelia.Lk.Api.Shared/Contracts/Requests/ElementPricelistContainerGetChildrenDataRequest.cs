using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting the children's data of the element's pricelist configurator.
    /// </summary>
    [DataContract]
    internal class ElementPricelistContainerGetChildrenDataRequest : BaseMethodRequest
    {
    }
}
