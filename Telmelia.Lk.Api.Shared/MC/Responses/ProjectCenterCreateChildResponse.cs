/*
 * Inherits LkGuidResponse unchanged; the Guid is its only added data.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  public class ProjectCenterCreateChildResponse : LkGuidResponse
  {
  }
}
