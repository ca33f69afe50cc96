/*
 * Serializable cross-section result: one flat map of parameters plus one key-value map per
 * section.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    class CrossSectionResult : ICrossSectionResult
    {
        [DataMember] public Dictionary<string, object> Parameters { get; set; }

        [DataMember] public List<Dictionary<string, object>> Sections { get; set; }
    }
}
