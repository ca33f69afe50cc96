/*
 * Reuses DialogResultResponse unchanged under its own data contract name.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  public class LoginScopeShowModalResponse : DialogResultResponse
  {
  }
}
