using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// The member is typed as an interface; KnownType lets it deserialize as
    /// ProgramRuntimeInformation, and it is null when absent.
    /// </summary>
    [DataContract]
    [KnownType(typeof(ProgramRuntimeInformation))]
    internal class LoginScopeGetProgramRuntimeInformationResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        ///     Gets or sets the program runtime information.
        /// </summary>
        /// <value>
        ///     The program runtime information.
        /// </value>
        [DataMember]
        public IProgramRuntimeInformation ProgramRuntimeInformation { get; set; }

        #endregion
    }
}
