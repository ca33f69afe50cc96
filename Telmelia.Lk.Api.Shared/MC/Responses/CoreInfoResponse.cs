/*
 * Abstract response that exposes info items by index and by count, leaves their storage to
 * subclasses, and serializes a callee Guid.
 */
using System;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public abstract class CoreInfoResponse : BaseResponse
    {
        public abstract CoreInfoInternal this[int i] { get; }

        [DataMember]
        public Guid Callee { get; set; }
        public abstract int Count();
    }
}
