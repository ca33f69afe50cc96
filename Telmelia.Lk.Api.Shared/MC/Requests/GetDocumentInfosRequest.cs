/*
 * Document info request whose constructors either forward a callee Guid to CoreInfoRequest or use
 * its parameterless constructor.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class GetDocumentInfosRequest : CoreInfoRequest
    {
        public GetDocumentInfosRequest(Guid callee) : base(callee)
        {
        }

        public GetDocumentInfosRequest()
        {
        }
    }
}
