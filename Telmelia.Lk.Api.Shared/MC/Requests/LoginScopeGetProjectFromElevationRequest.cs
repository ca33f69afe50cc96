/*
 * Identifies an elevation by Guid so the matching project can be looked up.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class LoginScopeGetProjectFromElevationRequest : BaseMethodRequest
    {
        /// <summary>
        /// Defaults to Guid.Empty if never assigned.
        /// </summary>
        [DataMember]
        public Guid ElevationGuid { get; set; }
    }
}
