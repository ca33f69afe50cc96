/*
 * Result that carries the runnable programs of a project along with its operation code.
 */
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class ProjectRunnableProgramsResult : Result, IProjectRunnableProgramsResult
    {
        public IList<IProjectRunnableProgram> ProjectRunnablePrograms { get; }

        public ProjectRunnableProgramsResult(OperationCode operationCode,
                                             IList<IProjectRunnableProgram> projectRunnablePrograms) :
            base(operationCode)
        {
            // The list is stored as given, with no copy or null check.
            ProjectRunnablePrograms = projectRunnablePrograms;
        }
    }
}
