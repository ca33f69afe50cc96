/*
 * Returns a List of ElementTypeInternal entries in Infos, on top of BaseMethodResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  public class LoginScopeGetElementTypesResponse : BaseMethodResponse
  {
    [DataMember]
    public List<ElementTypeInternal> Infos { get; set; }
  }
}
