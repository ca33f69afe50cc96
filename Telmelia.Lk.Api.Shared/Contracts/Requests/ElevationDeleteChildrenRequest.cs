using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for deleting multiple children of elevation.
    /// </summary>
    [DataContract]
    internal class ElevationDeleteChildrenRequest : BaseMethodRequest
    {
        /// <summary>
        /// The list of children guids that should be deleted.
        /// </summary>
        [DataMember]
        public List<Guid> Children;
    }
}
