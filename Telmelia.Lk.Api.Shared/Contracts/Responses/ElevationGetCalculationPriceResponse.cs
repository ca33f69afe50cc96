/*
 * A serializable reply that returns a calculation price as a string and adds no numeric typing.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class ElevationGetCalculationPriceResponse : BaseResponse
    {
        /// <summary>
        /// Kept as text, so callers must parse it themselves if they need a number.
        /// </summary>
        [DataMember]
        public string CalculationPrice { get; set; }
        public ElevationGetCalculationPriceResponse(){}
    }
}
