/*
 * A data-contract reply for a visual tree update that adds one optional warning text to the
 * BaseResponse fields.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class ElementPricelistConfiguratorUpdateVisualTreeResponse : BaseResponse
    {
        /// <summary>
        /// Free text the caller may show to the user, and it may be null.
        /// </summary>
        [DataMember]
        public string WarningMessage { get; set; }
        public ElementPricelistConfiguratorUpdateVisualTreeResponse(){}
    }
}
