/*
 * Targets its object through CoreInfoId from CoreInfoRequest instead of CoreObjectId. The Guid
 * constructor hands its value to the base, which throws on Guid.Empty.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class DocumentContainerGetChildrenInfosRequest : CoreInfoRequest
    {
        public DocumentContainerGetChildrenInfosRequest()
        {
        }

        public DocumentContainerGetChildrenInfosRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
