/*
 * Carries an ElevationSource, and IsRequired makes deserialization fail if it is absent from the
 * message.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  public class LoginScopeSelectElevationResponse : BaseResponse
  {
    [DataMember(IsRequired=true)]
    public ElevationSource ElevationSource { get; set; }
  }
}
