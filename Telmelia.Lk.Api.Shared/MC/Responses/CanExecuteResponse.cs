/*
 * Abstract base for the Can replies, adding a serialized list of Restriction entries to the
 * BaseResponse status.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public abstract class CanExecuteResponse : BaseResponse
    {
        [DataMember] public List<Restriction> Restrictions { get; set; }
    }
}
