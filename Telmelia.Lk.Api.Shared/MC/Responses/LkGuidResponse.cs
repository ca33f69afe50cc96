/*
 * Adds one Guid to BaseResponse; several responses here derive from it.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  public class LkGuidResponse : BaseResponse
  {
    [DataMember]
    public Guid LkGuid { get; set; }
  }
}
