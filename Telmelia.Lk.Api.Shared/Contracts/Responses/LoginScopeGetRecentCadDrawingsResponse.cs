using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// KnownType maps IFileData entries to FileData; LoginScopeEndGetRecentCadDrawingsResponse
    /// inherits this list as its payload.
    /// </summary>
    [DataContract]
    [KnownType(typeof(FileData))]

    internal class LoginScopeGetRecentCadDrawingsResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        ///     Gets or sets the recent cad drawings.
        /// </summary>
        /// <value>
        ///     The recent cad drawings.
        /// </value>
        [DataMember]
        public IList<IFileData> RecentCadDrawings { get; set; }

        #endregion
    }
}
