/*
 * Reply returning a list of DocumentInfoData records in Infos, alongside the BaseResponse status
 * fields.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class DocumentContainerGetChildrenInfosResponse : BaseResponse
    {
        [DataMember]
        public IList<DocumentInfoData> Infos { get; set; }
    }
}
