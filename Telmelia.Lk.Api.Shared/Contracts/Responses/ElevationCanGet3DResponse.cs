/*
 * A data-contract subtype of CanExecuteResponse with no added members, used for the 3D check.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class ElevationCanGet3DResponse : CanExecuteResponse
    {
        public ElevationCanGet3DResponse(){}
    }
}
