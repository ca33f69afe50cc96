/*
 * Toggles automatic project history with one boolean.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class LoginScopeSetIsAutomaticProjectHistoryRequest : BaseMethodRequest
    {
        /// <summary>
        /// Not required, so an omitted value reads as false.
        /// </summary>
        [DataMember]
        public bool IsAutomaticProjectHistory { get; set; }
    }
}
