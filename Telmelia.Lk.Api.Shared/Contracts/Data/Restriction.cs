/*
 * Restriction on an object: a reason text, an int code, the affected object's Guid and a severity.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class Restriction : IRestriction
    {
        [DataMember]
        public string Reason { get; set; }

        [DataMember]
        public int Code { get; set; }

        [DataMember]
        public Guid ObjectId { get; set; }

        [DataMember]
        public RestrictionSeverity Severity { get; set; }
    }
}
