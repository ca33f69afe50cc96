/*
 * Same members and known types as LoginScopeShowModalRequest, declared separately rather than
 * inherited.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    /// <summary>
    /// Registers FileData so it may appear as a dictionary value.
    /// </summary>
    [DataContract]
    [KnownType(typeof(FileData))]
    public class LoginScopeShowRequest : ParameterRequest
    {
        /// <summary>
        /// ProgramCategory and ProgramId default to 0 when not sent.
        /// </summary>
        [DataMember]
        public int ProgramCategory { get; set; }

        [DataMember]
        public int ProgramId { get; set; }
    }
}
