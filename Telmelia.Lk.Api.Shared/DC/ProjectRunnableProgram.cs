/*
 * Runnable program entry for the project scope, categorized by ProjectProgramCategoryType and
 * tagged with a project information type.
 */
using System.Runtime.Serialization;

using Telmelia.Lk.Api.Shared.DC.Enums;
using Telmelia.Lk.Api.Shared.DC.Interfaces;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    [KnownType(typeof(ProjectInformationType))]
    public class ProjectRunnableProgram : RunnableProgram<ProjectProgramCategoryType>
    {
        [DataMember]
        public IProjectInformationType ProjectInformationType { get; set; }
    }
}
