/*
 * A serializable reply that adds a typed list of EstimationDataSetData on top of the pairs
 * inherited from GetChildrenResponse. The concrete type is registered as known for serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(EstimationDataSetData))]
    class EstimationDataSetContainerGetChildrenDataResponse : GetChildrenResponse
    {
        /// <summary>
        /// This list is separate from the inherited pair list, and either one may be null or empty.
        /// </summary>
        [DataMember]
        public IList<EstimationDataSetData> ChildrenData { get; set; }
        public EstimationDataSetContainerGetChildrenDataResponse(){}
    }
}
