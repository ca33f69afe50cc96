using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// ProjectSource is a concrete type, so no KnownType; a missing member leaves its default.
    /// </summary>
    [DataContract]
    internal class LoginScopeSelectProjectResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        /// Gets or sets the project source.
        /// </summary>
        /// <value>
        /// The project source.
        /// </value>
        [DataMember]
        public ProjectSource ProjectSource { get; set; }

        #endregion
    }
}
