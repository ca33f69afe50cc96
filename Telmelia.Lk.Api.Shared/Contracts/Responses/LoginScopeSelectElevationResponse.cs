using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// IsRequired makes deserialization fail when ElevationSource is absent, instead of leaving a
    /// default.
    /// </summary>
    [DataContract]
    internal class LoginScopeSelectElevationResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        ///     Gets or sets the elevation source.
        /// </summary>
        /// <value>
        ///     The elevation source.
        /// </value>
        [DataMember(IsRequired = true)]
        public ElevationSource ElevationSource { get; set; }

        #endregion
    }
}
