/*
 * Response carrying a list of ElevationEditModeInternal items in Infos.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class EditElevationModesResponse : BaseMethodResponse
    {
        [DataMember]
        public List<ElevationEditModeInternal> Infos { get; set; }
    }
}
