/*
 * A data-contract reply with no members of its own, so its content comes only from BaseResponse.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class ElevationEditResponse : BaseResponse
    {
        public ElevationEditResponse(){}
    }
}
