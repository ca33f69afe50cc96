/*
 * Inherits ChildGuid and ForceDelete through ElevationDeleteChildRequest and adds no members.
 */
namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    public class ElevationCanDeleteChildRequest : ElevationDeleteChildRequest
    {

    }
}
