/*
 * One configurator price line that carries both a numeric Value with its Currency and a separate
 * string Price; the interface-typed PriceType needs PriceType registered as a known type.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    [KnownType(typeof(PriceType))]
    internal class ElementPricelistConfiguratorPrice : IElementPricelistConfiguratorPrice
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public double Value { get; set; }

        [DataMember]
        public string Currency { get; set; }

        [DataMember]
        public IPriceType PriceType { get; set; }

        [DataMember]
        public string Price { get; set; }
    }
}
