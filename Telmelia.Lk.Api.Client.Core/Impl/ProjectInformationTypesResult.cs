/*
 * Result that carries a list of project information types along with its operation code.
 */
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class ProjectInformationTypesResult : Result, IProjectInformationTypesResult
    {
        public IList<IProjectInformationType> ProjectInformationTypes { get; }

        public ProjectInformationTypesResult(OperationCode operationCode,
                                             IList<IProjectInformationType> projectInformationTypes) : base(
            operationCode)
        {
            // The list is stored as given, with no copy or null check.
            ProjectInformationTypes = projectInformationTypes;
        }
    }
}
