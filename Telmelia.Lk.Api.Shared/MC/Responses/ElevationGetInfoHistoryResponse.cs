/*
 * Method reply returning an IList of ElevationInfoData entries as InfoHistory, with the inherited
 * status fields.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class ElevationGetInfoHistoryResponse : BaseMethodResponse
    {
        [DataMember]
        public IList<ElevationInfoData> InfoHistory { get; set; }
    }
}
