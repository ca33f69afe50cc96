/*
 * Reply to a forward step that returns an ElementPricelistConfiguratorGotoTreeEnum outcome plus
 * separate string lists of hints, warnings and errors. The KnownType attribute registers that enum
 * type with the data contract serializer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    [KnownType(typeof(ElementPricelistConfiguratorGotoTreeEnum))]
    public class ElementPricelistConfiguratorNextVisualTreeResponse : BaseResponse
    {
        [DataMember]
        public ElementPricelistConfiguratorGotoTreeEnum NextSuceeded { get; set; }
        [DataMember]
        public List<string> Hints { get; set; }
        [DataMember]
        public List<string> Warnings { get; set; }
        [DataMember]
        public List<string> Errors { get; set; }
    }
}
