/*
 * A serializable reply that lists runnable programs through their interface. LoginRunnableProgram
 * is registered as the concrete known type so the data contract serializer can deserialize each
 * element.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(LoginRunnableProgram))]
    class GetLoginRunnablesResponse : BaseResponse
    {
        /// <summary>
        /// Only LoginRunnableProgram elements round-trip, and the list may be null or empty.
        /// </summary>
        [DataMember]
        public IList<ILoginRunnableProgram> LoginRunnablePrograms { get; set; }
        public GetLoginRunnablesResponse(){}
    }
}
