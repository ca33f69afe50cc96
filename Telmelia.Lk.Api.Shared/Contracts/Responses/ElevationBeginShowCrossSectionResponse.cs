/*
 * A data-contract reply that inherits everything from SynchronizedOperationResponse and declares
 * no member of its own.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class ElevationBeginShowCrossSectionResponse : SynchronizedOperationResponse
    {
        public ElevationBeginShowCrossSectionResponse(){}
    }
}
