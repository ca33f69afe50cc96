using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// KnownType lets the ILicenseInformation member deserialize as LicenseInformation; it is null
    /// when absent.
    /// </summary>
    [DataContract]
    [KnownType(typeof(LicenseInformation))]
    internal class LoginScopeGetLicenseInformationResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        ///     Gets or sets the license information.
        /// </summary>
        /// <value>
        ///     The license information.
        /// </value>
        [DataMember]
        public ILicenseInformation LicenseInformation { get; set; }

        #endregion
    }
}
