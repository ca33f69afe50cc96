using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for saving changes of the element's pricelist configurator in GUI.
    /// </summary>
    [DataContract]
    internal class ElementPricelistConfiguratorSaveRequest : BaseMethodRequest
    {
    }
}
