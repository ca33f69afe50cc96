/*
 * Response that adds a list of prices and a Messages member to the status fields; the list is
 * interface-typed, so ElementPricelistConfiguratorPrice is registered as a known type.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using global::Telmelia.Lk.Api.Shared.Contracts.Data;

    [DataContract]
    [KnownType(typeof(ElementPricelistConfiguratorPrice))]
    internal class ElementPricelistConfiguratorGetPriceResponse : BaseResponse
    {
        [DataMember]
        public IList<IElementPricelistConfiguratorPrice> Prices { get; set; }

        [DataMember]
        public Messages Messages { get; set; }
    }
}
