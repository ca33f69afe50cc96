/*
 * Result that carries a list of project statuses along with its operation code.
 */
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class ProjectStatusesResult : Result, IProjectStatusesResult
    {
        public IList<IProjectStatus> ProjectStatuses { get; }

        public ProjectStatusesResult(OperationCode operationCode, IList<IProjectStatus> projectStatuses) : base(
            operationCode)
        {
            // The list is stored by reference, not copied.
            ProjectStatuses = projectStatuses;
        }
    }
}
