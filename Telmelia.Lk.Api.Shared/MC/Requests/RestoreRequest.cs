/*
 * Restore request that names its target by one Guid, spelled LKGuid here.
 */
using System;
using System.Runtime.Serialization;
namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class RestoreRequest : BaseMethodRequest
    {
        [DataMember]
        public Guid LKGuid { get; set; }
    }
}
