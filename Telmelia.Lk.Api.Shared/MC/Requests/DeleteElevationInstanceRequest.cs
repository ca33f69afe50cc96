/*
 * Identifies an elevation instance by a required Guid, sent alongside the inherited CoreObjectId.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class DeleteElevationInstanceRequest : BaseMethodRequest
    {
        [DataMember(IsRequired = true)]
        public Guid ElevationInstanceGuid { get; set; }
    }
}
