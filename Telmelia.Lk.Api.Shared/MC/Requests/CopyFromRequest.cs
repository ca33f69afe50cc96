/*
 * Abstract base for copy requests that names a source by SourceGuid and CoreObjectType, with an
 * optional parameter dictionary.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    [KnownType(typeof(CoreObjectType))]
    public abstract class CopyFromRequest : BaseMethodRequest
    {
        [DataMember]
        public Guid SourceGuid { get; set; }
        [DataMember]
        public CoreObjectType SourceType { get; set; }
        /// <summary>
        /// Because IsRequired is false, Parameters may be absent from the message, in which case it
        /// stays null after deserialization.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Dictionary<string, object> Parameters { get; set; }
    }
}
