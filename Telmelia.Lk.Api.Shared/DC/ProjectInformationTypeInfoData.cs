/*
 * Wraps one project information type in a data contract; because Type is declared as an interface,
 * the KnownType attribute is what lets DataContractSerializer read it back as
 * ProjectInformationType.
 */
using System.Runtime.Serialization;

using Telmelia.Lk.Api.Shared.DC.Interfaces;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    [KnownType(typeof (ProjectInformationType))]
    public class ProjectInformationTypeInfoData
    {
        [DataMember]
        public IProjectInformationType Type { get; set; }
    }
}
