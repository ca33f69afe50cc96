/*
 * Response carrying one ProgramInformationInternal object in ProgramInfos.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class ProgramInformationResponse : BaseMethodResponse
    {
        [DataMember]
        public ProgramInformationInternal ProgramInfos { get; set; }
    }
}
