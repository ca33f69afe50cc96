/*
 * Passes status report data as a string-keyed dictionary of object values;
 * LoginScopeCanSendStatusReportRequest reuses the same shape.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class LoginScopeSendStatusReportRequest : BaseMethodRequest
    {
        /// <summary>
        /// Values are limited to types the serializer already knows, since no KnownType is declared
        /// here.
        /// </summary>
        [DataMember]
        public Dictionary<string, object> Parameters { get; set; }
    }
}
