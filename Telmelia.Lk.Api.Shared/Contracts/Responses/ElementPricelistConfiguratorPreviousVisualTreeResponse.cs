/*
 * A serializable reply that carries the previous visual tree state through an interface-typed
 * member. The KnownType entry tells the data contract serializer which concrete class to rebuild.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(PreviousVisualTreeData))]
    class ElementPricelistConfiguratorPreviousVisualTreeResponse : BaseResponse
    {
        /// <summary>
        /// Only PreviousVisualTreeData is registered, so any other implementation assigned here
        /// cannot be deserialized.
        /// </summary>
        [DataMember]
        public IPreviousVisualTreeData PreviousVisualTreeData { get; set; }
        public ElementPricelistConfiguratorPreviousVisualTreeResponse(){}
    }
}
