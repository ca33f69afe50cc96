/*
 * Same shape as the collapsed request: object paths plus one boolean, with CoreObjectPath
 * registered for the interface-typed items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    [KnownType(typeof(CoreObjectPath))]
    internal class ProjectSetSelectedForReportsRequest : BaseMethodRequest
    {
        [DataMember]
        public List<ICoreObjectPath> CoreObjectPaths { get; set; }

        [DataMember]
        public bool Value { get; set; }
    }
}
