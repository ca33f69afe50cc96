/*
 * Names the operation to end by its Guid.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class EndOperationRequest : BaseMethodRequest
    {
        /// <summary>
        /// Guid.Empty is what arrives if the sender leaves this unset.
        /// </summary>
        [DataMember]
        public Guid OperationGuid { get; set; }
    }
}
