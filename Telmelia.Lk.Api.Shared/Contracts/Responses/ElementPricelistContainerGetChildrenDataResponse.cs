/*
 * A serializable reply that returns the info records of a container's children as a list.
 * ElementPricelistInfoData is also registered as a known type for the data contract serializer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(ElementPricelistInfoData))]
    class ElementPricelistContainerGetChildrenDataResponse : BaseResponse
    {
        /// <summary>
        /// The list may be null or empty when no children are returned, and the order is the order
        /// in which the sender filled it.
        /// </summary>
        [DataMember]
        public IList<ElementPricelistInfoData> ChildrenData { get; set; }
        public ElementPricelistContainerGetChildrenDataResponse(){}
    }
}
