/*
 * Carries an interface-typed SynchronizedOperation. Registering the concrete SynchronizedOperation
 * class lets the serializer deserialize that type behind ISynchronizedOperation.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.DC.Interfaces;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    [KnownType(typeof(SynchronizedOperation))]
    public class SynchronizedOperationResponse : BaseResponse
    {
        [DataMember]
        public ISynchronizedOperation SynchronizedOperation { get; set; }
    }
}
