/*
 * Carries one optional Action of type VisualTreeActionData, which is null after deserialization
 * when the message omits it.
 */
using System.Runtime.Serialization;

using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ElementPricelistConfiguratorUpdateVisualTreeRequest : BaseMethodRequest
    {
        [DataMember]
        public VisualTreeActionData Action { get; set; }
    }
}
