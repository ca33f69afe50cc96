/*
 * Adds one Guid member, itself named Guid, to the fields inherited from DialogResultResponse.
 */
using System;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;
namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  // ReSharper disable once InconsistentNaming
  [DataContract]
  public class LoginScopeSelectElementPricelistResponse : DialogResultResponse
  {
    [DataMember]
    public Guid Guid { get; set; }
  }
}
