using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for the "ElevationShowModalCrossSection" method
    /// </summary>
    [DataContract]
    internal class ElevationShowModalCrossSectionRequest : BaseMethodRequest
    {
    }
}
