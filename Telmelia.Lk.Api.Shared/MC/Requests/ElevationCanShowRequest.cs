/*
 * Like ElevationCanShowCrossSectionRequest, it extends ElevationShowRequest and adds no members.
 */
using System.Runtime.Serialization;
namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ElevationCanShowRequest : ElevationShowRequest
    {
    }
}
