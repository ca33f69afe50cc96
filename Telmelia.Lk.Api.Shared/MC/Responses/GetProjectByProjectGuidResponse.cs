/*
 * Reuses ProjectInfoResponse unchanged under its own data contract name.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Interfaces;
namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  public class GetProjectByProjectGuidResponse : ProjectInfoResponse
  {
  }
}
