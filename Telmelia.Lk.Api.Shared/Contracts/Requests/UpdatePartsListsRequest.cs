/*
 * Request naming, by Guid, the elevations whose parts lists are to be updated.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    internal class UpdatePartsListsRequest : BaseMethodRequest
    {
        [DataMember]
        public List<Guid> ElevationGuids { get; set; }
    }
}
