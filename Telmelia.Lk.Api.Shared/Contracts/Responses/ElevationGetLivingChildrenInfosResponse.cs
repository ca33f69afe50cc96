/*
 * Closes the generic BaseGetLivingChildrenInfosResponse over ElevationInstanceInfoData, so the
 * serialized contract has a concrete, non-generic type.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class ElevationGetLivingChildrenInfosResponse : BaseGetLivingChildrenInfosResponse<ElevationInstanceInfoData>
    {
        public ElevationGetLivingChildrenInfosResponse(){}
    }
}
