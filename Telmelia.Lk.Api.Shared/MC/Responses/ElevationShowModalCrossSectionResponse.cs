/*
 * Dialog-result reply that also returns cross sections, each a string-keyed dictionary of untyped
 * values whose runtime types must be known to the serializer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class ElevationShowModalCrossSectionResponse : DialogResultResponse
    {
        [DataMember]
        public IList<Dictionary<string, object>> CrossSections { get; set; }
    }
}
