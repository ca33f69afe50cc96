using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// The request for updating the visual tree of the designated sender element.
    /// </summary>
    [DataContract]
    internal class ElementPricelistConfiguratorUpdateVisualTreeRequest : BaseMethodRequest
    {
        /// <summary>
        /// The id of the sender element.
        /// </summary>
        [DataMember]
        public string SenderId { get; set; }

        /// <summary>
        /// The updated value of the sender element.
        /// </summary>
        [DataMember]
        public string Value { get; set; }
    }
}
