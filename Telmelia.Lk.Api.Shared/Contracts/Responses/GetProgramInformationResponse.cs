/*
 * A serializable reply that returns program information through an interface member.
 * ProgramInformation is registered as the concrete known type for the data contract serializer.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(ProgramInformation))]
    class GetProgramInformationResponse : BaseResponse
    {
        /// <summary>
        /// Only a ProgramInformation instance deserializes here.
        /// </summary>
        [DataMember]
        public IProgramInformation ProgramInformation { get; set; }
        public GetProgramInformationResponse(){}
    }
}
