/*
 * Sets a project's address from AddressData.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ProjectSetAddressRequest : BaseMethodRequest
    {
        /// <summary>
        /// This member is optional; when the message omits it, AddressData remains null.
        /// </summary>
        [DataMember]
        public ProjectAddress AddressData { set; get; }
    }
}
