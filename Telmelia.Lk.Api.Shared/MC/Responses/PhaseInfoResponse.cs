/*
 * Returns phase data as a list of PhaseInfoData in Infos; GetPhaseInfosResponse reuses it
 * unchanged.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  public class PhaseInfoResponse : BaseResponse
  {
    [DataMember]
    public IList<PhaseInfoData> Infos { get; set; }
  }
}
