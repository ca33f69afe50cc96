/*
 * Reuses CanExecuteResponse unchanged, adding no members of its own.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  public class ProjectCanCalculateUValuesWinIso2DResponse : CanExecuteResponse
  {
  }
}
