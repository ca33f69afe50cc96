using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// Not marked IsRequired, so a reply missing IsAllowed reads as false, the bool default.
    /// </summary>
    [DataContract]
    internal class LoginScopeGetIsAllowedResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        ///     Gets or sets a value indicating whether this instance is allowed.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance is allowed; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsAllowed { get; set; }

        #endregion
    }
}
