/*
 * A serializable reply whose single member carries the next visual tree state as an interface
 * value. Registering NextVisualTreeData as a known type lets the data contract serializer rebuild
 * that concrete class.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(NextVisualTreeData))]
    class ElementPricelistConfiguratorNextVisualTreeResponse : BaseResponse
    {
        /// <summary>
        /// Declared through INextVisualTreeData, so only the registered NextVisualTreeData class
        /// can round-trip through this member.
        /// </summary>
        [DataMember]
        public INextVisualTreeData NextVisualTreeData { get; set; }
        public ElementPricelistConfiguratorNextVisualTreeResponse(){}
    }
}
