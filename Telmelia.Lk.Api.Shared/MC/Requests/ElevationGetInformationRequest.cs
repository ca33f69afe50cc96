/*
 * Passes a string-keyed dictionary of loosely typed values to the handler, and declares
 * LevelOfDetail as a known type so that enum can travel as a dictionary value.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    /// <summary>
    /// Values typed as object can only be deserialized as types the serializer knows, so a
    /// LevelOfDetail value placed in Parameters depends on this attribute.
    /// </summary>
    [DataContract]
    [KnownType(typeof(LevelOfDetail))]
    public class ElevationGetInformationRequest : BaseMethodRequest
    {
        [DataMember]
        public Dictionary<string, object> Parameters { get; set; }
    }
}
