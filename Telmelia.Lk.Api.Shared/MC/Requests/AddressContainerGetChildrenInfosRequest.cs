/*
 * Targets its object through CoreInfoId from CoreInfoRequest rather than CoreObjectId. The Guid
 * constructor passes its value to the base, which rejects Guid.Empty.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class AddressContainerGetChildrenInfosRequest : CoreInfoRequest
    {
        public AddressContainerGetChildrenInfosRequest()
        {
        }

        public AddressContainerGetChildrenInfosRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
