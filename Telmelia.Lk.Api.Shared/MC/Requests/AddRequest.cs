/*
 * Abstract base for add requests. On top of the target CoreObjectId it carries a SourceInfo and a
 * CoreObjectType for the source, and neither member is marked required.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public abstract class AddRequest : BaseMethodRequest
    {
        [DataMember]
        public SourceInfo SourceInfo { get; set; }

        [DataMember]
        public CoreObjectType SourceType { get; set; }
    }
}
