using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// Elements are the concrete ElevationInfoData, so no KnownType is declared; the list is null
    /// when absent.
    /// </summary>
    [DataContract]
    internal class PhaseSplitChildResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        /// Gets or sets the affected elevations.
        /// </summary>
        /// <value>
        /// The affected elevations.
        /// </value>
        [DataMember]
        public IList<ElevationInfoData> AffectedElevations { get; set; }

        #endregion
    }
}
