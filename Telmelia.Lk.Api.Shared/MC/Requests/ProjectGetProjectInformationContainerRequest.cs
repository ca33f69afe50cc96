/*
 * Requests a project information container, selected by the integer TypeId.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ProjectGetProjectInformationContainerRequest : BaseMethodRequest
    {
        [DataMember]
        public int TypeId { get; set; }
    }
}
