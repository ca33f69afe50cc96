/*
 * Reply adding a DocumentGuid, which stays Guid.Empty unless the code building the reply assigns
 * it.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class DocumentContainerCreateChildResponse : BaseResponse
    {
        [DataMember]
        public Guid DocumentGuid { get; set; }
    }
}
