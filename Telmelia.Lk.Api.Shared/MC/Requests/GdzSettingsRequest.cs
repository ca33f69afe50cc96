/*
 * Extends ElevationRequest with a format string and a string-to-string parameter map for Gdz
 * settings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class GdzSettingsRequest : ElevationRequest
    {
        [DataMember]
        public string Format { get; set; }

        [DataMember]
        public Dictionary<string, string> Parameters { get; set; }
    }
}
