/*
 * Method reply returning a list of ElevationEditModeInfoData entries with the inherited status
 * fields.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class ElevationGetEditModesResponse : BaseMethodResponse
    {
        [DataMember]
        public List<ElevationEditModeInfoData> Infos { get; set; }
    }
}
