/*
 * Response to a project add, returning a Guid for the added object along with the base response
 * members.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    internal class ProjectAddResponse : BaseResponse
    {
        [DataMember]
        public Guid Guid { get; set; }
    }
}
