using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// Not marked IsRequired; a reply without the flag reads as false, the bool default.
    /// </summary>
    [DataContract]
    internal class LoginScopeIsExportNeededResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        ///     Gets or sets a value indicating whether this instance is export needed.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance is export needed; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsExportNeeded { get; set; }

        #endregion
    }
}
