/*
 * Names a project by Guid for the login scope's history; LoginScopeCanAddProjectToHistoryRequest
 * shares its shape.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class LoginScopeAddProjectToHistoryRequest : BaseMethodRequest
    {
        /// <summary>
        /// Guid.Empty is what arrives if this is left unset.
        /// </summary>
        [DataMember]
        public Guid ProjectGuid { get; set; }
    }
}
