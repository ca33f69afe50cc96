/*
 * A serializable reply that returns the next position number as text, so it can hold values that
 * are not numeric.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class GetNextPositionNumberResponse : BaseResponse
    {
        /// <summary>
        /// Kept as a string, and it may be null.
        /// </summary>
        [DataMember]
        public string PositionNumber { get; set; }
        public GetNextPositionNumberResponse(){}
    }
}
