using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// KnownType maps the IOidcToken member to OidcToken; a reply without it leaves it null.
    /// </summary>
    [DataContract]
    [KnownType(typeof(OidcToken))]
    internal class LoginScopeGetOidcTokenResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        ///     Gets or sets the OIDC token.
        /// </summary>
        /// <value>
        ///     The OIDC token.
        /// </value>
        [DataMember]
        public IOidcToken OidcToken { get; set; }

        #endregion
    }
}
