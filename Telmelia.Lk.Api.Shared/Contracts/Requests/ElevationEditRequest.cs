using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for changing elevation dimensions.
    /// </summary>
    /// <remarks>
    /// The usage of this operation is similar to the usage of the IApplicationService.Show or IApplicationService.Show3D.
    /// The difference at this step is no instance of IApplicationService has to exist.
    /// </remarks>
    [DataContract]
    [KnownType(typeof(ElevationProcessingStatus))]
    internal class ElevationEditRequest : EditRequest
    {
    }
}
