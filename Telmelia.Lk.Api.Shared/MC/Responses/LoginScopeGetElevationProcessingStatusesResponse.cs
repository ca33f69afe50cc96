/*
 * Returns processing statuses typed as IElevationProcessingStatus; KnownType lets
 * ElevationProcessingStatus instances deserialize there, and IsRequired makes a missing list fail
 * deserialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.DC.Interfaces;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  [KnownType(typeof(ElevationProcessingStatus))]
  public class LoginScopeGetElevationProcessingStatusesResponse : BaseMethodResponse
  {
    [DataMember(IsRequired=true)]
    public IList<IElevationProcessingStatus> ElevationProcessingStatuses { get; set; }
  }
}
