using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// The member is typed as an interface, so KnownType is what lets it deserialize as
    /// LoginProgramData.
    /// </summary>
    [DataContract]
    [KnownType(typeof(LoginProgramData))]
    internal class LoginScopeEndShowResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        ///     Gets or sets the login program data.
        /// </summary>
        /// <value>
        ///     The login program data.
        /// </value>
        [DataMember]
        public ILoginProgramData LoginProgramData { get; set; }

        #endregion
    }
}
