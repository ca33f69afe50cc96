/*
 * Carries a Phase string alongside the base request data.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class GetNextPositionNumberRequest : BaseMethodRequest
    {
        /// <summary>
        /// Not required, so it can arrive null.
        /// </summary>
        [DataMember]
        public string Phase { get; set; }
    }
}
