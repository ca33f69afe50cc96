/*
 * Sends a UI handle as a 64-bit long, together with a flag that marks it as the default handle.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    internal class SetApplicationHandleRequest : BaseMethodRequest
    {
        [DataMember]
        public long UiHandle { get; set; }

        [DataMember]
        public bool SetAsDefaultHandle { get; set; }
    }
}
