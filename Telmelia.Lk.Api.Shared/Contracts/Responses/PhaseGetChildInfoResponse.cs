using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// ElevationInfoData is concrete, so no KnownType is needed; the member is null when absent.
    /// </summary>
    [DataContract]
    internal class PhaseGetChildInfoResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        ///     Gets or sets the child information.
        /// </summary>
        /// <value>
        ///     The child information.
        /// </value>
        [DataMember]
        public ElevationInfoData ElevationInfoData { get; set; }

        #endregion
    }
}
