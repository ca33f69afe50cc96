/*
 * Carries a glass price as a double on top of BaseResponse.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  public class LoginScopeGetGlassPriceResponse : BaseResponse
  {
    [DataMember]
    public double GlassPrice { get; set; }
  }
}
