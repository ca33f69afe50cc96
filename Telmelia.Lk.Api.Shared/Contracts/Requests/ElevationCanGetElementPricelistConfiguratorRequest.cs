using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of getting element pricelist configurator of elevation.
    /// </summary>
    [DataContract]
    internal class ElevationCanGetElementPricelistConfiguratorRequest : ElevationGetElementPricelistConfiguratorRequest
    {
    }
}
