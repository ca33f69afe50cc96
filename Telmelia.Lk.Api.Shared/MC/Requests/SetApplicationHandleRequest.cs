/*
 * Base for handle requests, sending UiHandle as a long plus the SetAsDefaultHandle flag.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class SetApplicationHandleRequest : BaseMethodRequest
    {
        [DataMember]
        public long UiHandle { set; get; }

        [DataMember]
        public bool SetAsDefaultHandle { set; get; }
    }
}
