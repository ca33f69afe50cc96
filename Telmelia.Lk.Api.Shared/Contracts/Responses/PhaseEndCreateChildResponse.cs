/*
 * Carries the created child as one ElevationInfoData member, ChildData, and also registers
 * CoreObjectPath as a known type for serialization.
 */
using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(CoreObjectPath))]
    internal class PhaseEndCreateChildResponse : BaseResponse
    {
        #region Properties

        [DataMember]
        public ElevationInfoData ChildData { get; set; }

        #endregion
    }
}
