/*
 * Asks for one setting by its string Key.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class GetSettingRequest : BaseMethodRequest
    {
        [DataMember]
        public string Key { get; set; }
    }
}
