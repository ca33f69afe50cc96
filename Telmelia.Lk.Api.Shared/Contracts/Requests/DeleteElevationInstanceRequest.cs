using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for DeleteElevationInstance
    /// </summary>
    [DataContract]
    class DeleteElevationInstanceRequest : BaseMethodRequest
    {
        /// <summary>
        /// Gets or sets the elevation instance guid.
        /// </summary>
        /// <value>The elevation instance guid.</value>
        [DataMember(IsRequired = true)]
        public Guid ElevationInstanceGuid { get; set; }
    }
}
