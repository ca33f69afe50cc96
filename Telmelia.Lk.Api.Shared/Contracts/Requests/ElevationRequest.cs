using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// The base class for requests related only to the elevation.
    /// </summary>
    /// <remarks>
    /// In this type of requests the presence of the project program is optional.
    /// This can be useful when performing settings in Elevation Area Manager.
    /// </remarks>
    [DataContract]
    internal class ElevationRequest : BaseMethodRequest
    {
        /// <summary>
        /// The guid of elevation.
        /// </summary>
        [DataMember]
        public Guid ElevationGuid { get; set; }

        /// <summary>
        /// The version of elevation.
        /// </summary>
        [DataMember]
        public Guid ElevationVersionGuid { get; set; }
    }
}
