using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// The request for getting collection of children of elevation.
    /// </summary>
    [DataContract]
    [KnownType(typeof(CoreObjectPath))]
    internal class ElevationGetChildrenRequest : BaseMethodRequest
    {
        /// <summary>
        /// Children paths which should be retrieved.
        /// </summary>
        [DataMember(IsRequired = true)]
        public List<ICoreObjectPath> ChildPaths { get; set; }
    }
}
