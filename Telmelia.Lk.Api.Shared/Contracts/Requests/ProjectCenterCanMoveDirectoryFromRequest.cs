/*
 * Check variant of the move request, with the same source path and name members.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    internal class ProjectCenterCanMoveDirectoryFromRequest : ProjectCenterMoveDirectoryFromRequest
    {
    }
}
