/*
 * Carries a single boolean answer in IsAllowed, alongside BaseResponse fields.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  public class LoginScopeGetIsAllowedResponse : BaseResponse
  {
    [DataMember]
    public bool IsAllowed { get; set; }
  }
}
