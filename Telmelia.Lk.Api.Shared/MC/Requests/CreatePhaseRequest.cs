/*
 * Carries a required Name and an optional Description, both initialised to String.Empty when the
 * object is built in code.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class CreatePhaseRequest : BaseMethodRequest
    {
        [DataMember(IsRequired = true)]
        public String Name { get; set; } = String.Empty;

        /// <summary>
        /// The data contract serializer creates instances without running initializers, so a
        /// Description missing from a message deserializes as null, not String.Empty.
        /// </summary>
        [DataMember]
        public String Description { get; set; } = String.Empty;
    }
}
