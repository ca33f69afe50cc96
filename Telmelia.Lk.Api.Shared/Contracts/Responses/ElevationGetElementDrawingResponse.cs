/*
 * A serializable reply that returns element drawing values in a string-keyed dictionary of untyped
 * objects.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class ElevationGetElementDrawingResponse : BaseResponse
    {
        /// <summary>
        /// Object-typed values only deserialize if the serializer knows their concrete types.
        /// </summary>
        [DataMember]
        public IDictionary<string, object> Values { get; set; }
        public ElevationGetElementDrawingResponse(){}
    }
}
