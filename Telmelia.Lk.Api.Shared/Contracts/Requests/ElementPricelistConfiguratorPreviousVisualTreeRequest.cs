using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting the previous page of the pricelist editor.
    /// </summary>
    [DataContract]
    internal class ElementPricelistConfiguratorPreviousVisualTreeRequest : BaseMethodRequest
    {
    }
}
