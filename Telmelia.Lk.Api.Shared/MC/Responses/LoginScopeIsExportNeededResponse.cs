/*
 * Carries one flag, IsExportNeeded, on top of the BaseResponse fields.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  public class LoginScopeIsExportNeededResponse : BaseResponse
  {
    [DataMember]
    public bool IsExportNeeded { get; set; }
  }
}
