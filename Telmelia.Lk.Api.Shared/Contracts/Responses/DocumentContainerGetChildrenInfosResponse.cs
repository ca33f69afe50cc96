/*
 * Response that adds a serialized list of DocumentInfoData records to the common success and error
 * fields.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using global::Telmelia.Lk.Api.Shared.Contracts.Data;

    [DataContract]
    internal class DocumentContainerGetChildrenInfosResponse : BaseResponse
    {
        [DataMember]
        public IList<DocumentInfoData> Infos { get; set; }
    }
}
