/*
 * Adds program category and program id codes to the inherited ParameterRequest members.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    internal class ProjectShowRequest : ParameterRequest
    {
        [DataMember]
        public int ProgramCategory { get; set; }

        [DataMember]
        public int ProgramId { get; set; }
    }
}
