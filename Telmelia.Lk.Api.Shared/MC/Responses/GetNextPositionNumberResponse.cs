/*
 * Carries the position number as a string, on top of BaseMethodResponse.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  public class GetNextPositionNumberResponse : BaseMethodResponse
  {
    [DataMember]
    public string PositionNumber { get; set; }
  }
}
