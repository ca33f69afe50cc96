/*
 * Carries one OidcToken object on top of the fields inherited from BaseResponse.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  public class LoginScopeGetOidcTokenResponse : BaseResponse
  {
    [DataMember]
    public OidcToken OidcToken { get; set; }
  }
}
