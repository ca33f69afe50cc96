/*
 * Returns project centers as one list member on top of BaseResponse.
 */
using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    internal class LoginScopeGetProjectCenterResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        /// The list is typed with the concrete LoginScopeNewProjectCenterData, and the class
        /// declares no KnownType attribute.
        /// </summary>
        [DataMember]
        public IList<LoginScopeNewProjectCenterData> ProjectCenters { get; set; }

        #endregion
    }
}
