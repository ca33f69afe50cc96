/*
 * Reply returning an IList of ElementPricelistInfoData records in ChildrenData, next to the
 * BaseResponse status fields.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class ElementPricelistContainerGetChildrenDataResponse : BaseResponse
    {
        [DataMember]
        public IList<ElementPricelistInfoData> ChildrenData { get; set; }
    }
}
