using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// A list of the concrete PhaseInfoData, so no KnownType; Infos stays null when absent.
    /// </summary>
    [DataContract]
    internal class PhaseInfoResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        ///     Gets or sets the list of PhaseInfos.
        /// </summary>
        /// <value>
        ///     The infos.
        /// </value>
        [DataMember]
        public IList<PhaseInfoData> Infos { get; set; }

        #endregion
    }
}
