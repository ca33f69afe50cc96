/*
 * Response that adds one serialized DocumentGuid to the common success and error fields.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    internal class DocumentContainerCreateShortcutResponse : BaseResponse
    {
        [DataMember]
        public Guid DocumentGuid { get; set; }
    }
}
