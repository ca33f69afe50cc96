/*
 * Returns elevation processing statuses as one list member on top of BaseResponse, with
 * ElevationProcessingStatus registered as a known type.
 */
using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(ElevationProcessingStatus))]
    internal class LoginScopeGetElevationProcessingStatusesResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        /// IsRequired makes deserialization fail when this element is missing from the payload.
        /// </summary>
        [DataMember(IsRequired = true)]
        public IList<IElevationProcessingStatus> ElevationProcessingStatuses { get; set; }

        #endregion
    }
}
