/*
 * Names one child address by a required AddressGuid, sent alongside the inherited CoreObjectId.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class AddressContainerGetChildRequest : BaseMethodRequest
    {
        [DataMember(IsRequired = true)]
        public Guid AddressGuid { get; set; }
    }
}
