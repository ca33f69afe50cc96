using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting element pricelist configurator of elevation.
    /// </summary>
    [DataContract]
    internal class ElevationGetElementPricelistConfiguratorRequest : BaseMethodRequest
    {
        /// <summary>
        /// Indicates if the element pricelist configurator supports multiple pages.
        /// </summary>
        [DataMember]
        public bool MultiPageSupport { get; set; }
    }
}
