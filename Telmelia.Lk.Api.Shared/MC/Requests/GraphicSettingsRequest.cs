/*
 * Elevation request describing graphic output through a format string, a View value and a
 * string-to-string parameter map; GetElevationDrawingRequest derives from it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class GraphicSettingsRequest : ElevationRequest
    {
        [DataMember]
        public string Format { get; set; }
        [DataMember]
        public View View { get; set; }

        [DataMember]
        public Dictionary<string, string> Parameters { get; set; }
    }
}
