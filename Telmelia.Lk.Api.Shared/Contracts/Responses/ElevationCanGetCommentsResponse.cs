/*
 * A data-contract subtype of CanExecuteResponse with no added members, used for the comments
 * check.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class ElevationCanGetCommentsResponse : CanExecuteResponse
    {
        public ElevationCanGetCommentsResponse(){}
    }
}
