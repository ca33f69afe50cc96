/*
 * Runnable project program as a translated int enum plus its information type and category. The
 * two KnownType entries resolve these to concrete classes.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    [KnownType(typeof(ProjectInformationType))]
    [KnownType(typeof(ProjectProgramCategory))]
    internal class ProjectRunnableProgram : TranslatedEnum<int>, IProjectRunnableProgram
    {
        [DataMember]
        public IProjectInformationType ProjectInformationType { get; set; }

        [DataMember]
        public IProjectProgramCategory Category { get; set; }
    }
}
