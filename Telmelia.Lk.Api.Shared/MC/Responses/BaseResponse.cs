/*
 * Root data contract for every reply, serializing an error message, a success flag and a
 * LastErrorInfo. Nothing in this type keeps the three values consistent with each other.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.MC.Responses.Interfaces;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class BaseResponse : IBaseResponse
    {
        [DataMember]
        public string ErrorMessage { get; set; }
        [DataMember]
        public bool Success { get; set; }
        [DataMember]
        public LastErrorInfo LastErrorInfo { get; set; }
    }
}
