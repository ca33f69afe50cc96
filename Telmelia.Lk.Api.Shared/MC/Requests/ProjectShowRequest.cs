/*
 * Shows a program chosen by the integers ProgramCategory and ProgramId; it is the base of
 * ProjectCanShowRequest.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ProjectShowRequest : ParameterRequest
    {
        [DataMember]
        public int ProgramCategory { get; set; }

        [DataMember]
        public int ProgramId { get; set; }
    }
}
