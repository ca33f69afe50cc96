/*
 * Closes BaseGetLivingChildrenInfosResponse over ElevationInfoData with nothing else added.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;
namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  public class PhaseGetLivingChildrenInfosResponse : BaseGetLivingChildrenInfosResponse<ElevationInfoData>
  {
  }
}
