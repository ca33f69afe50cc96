/*
 * Declares VcsInformation as the IVcsInformation interface, and KnownType lets the serializer
 * carry VcsInformation instances in that member.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.DC.Interfaces;
namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  [KnownType(typeof(VcsInformation))]
  public class LoginScopeGetVcsInformationResponse : BaseResponse
  {
    [DataMember]
    public DC.Interfaces.IVcsInformation VcsInformation { get; set; }
  }
}
