using System;
using System.Runtime.Serialization;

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
    internal class ElevationInstanceEditRequest : EditRequest
    {
        /// <summary>
        /// The id of the elevation core object.
        /// </summary>
        [DataMember]
        public Guid ElevationCoreObjectId { get; set; }

        /// <summary>
        /// The guid of the elevation instance.
        /// </summary>
        [DataMember]
        public Guid ElevationInstanceGuid { get; set; }
    }
}
