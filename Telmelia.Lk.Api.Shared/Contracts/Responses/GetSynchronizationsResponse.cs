/*
 * A serializable reply that returns a mixed list of synchronization items typed by
 * ISynchronization. The four KnownType entries name the concrete classes the data contract
 * serializer may rebuild for each element.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(SynchronizedEvent))]
    [KnownType(typeof(SynchronizedOperation))]
    [KnownType(typeof(SynchronizedMessage))]
    [KnownType(typeof(SynchronizedSearchResultMessage))]
    class GetSynchronizationsResponse : BaseResponse
    {
        /// <summary>
        /// Each element must be one of the four registered types, because any other implementation
        /// fails to deserialize.
        /// </summary>
        [DataMember]
        public IList<ISynchronization> Synchronizations { get; set; }
        public GetSynchronizationsResponse(){}
    }
}
