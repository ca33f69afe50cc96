using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    /// <summary>
    ///     Contains the cross section in the same format as its callers expect.
    /// </summary>
    [DataContract]
    internal class CrossSectionData : ICrossSectionData
    {
        /// <summary>
        /// Values are typed as object, so only primitives or types known to the serializer can be
        /// carried. This class lists none.
        /// </summary>
        [DataMember]
        public Dictionary<string, object> Parameters { get; set; }

        [DataMember]
        public List<Dictionary<string, object>> Sections { get; set; }
    }
}
