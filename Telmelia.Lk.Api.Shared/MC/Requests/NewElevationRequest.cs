/*
 * Request for creating an elevation, carrying an element type id, a name, a short description, an
 * amount, an alternative flag and a phase Guid.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class NewElevationRequest : BaseMethodRequest
    {
        [DataMember]
        public int ElementTypeId { get; set; }
        [DataMember]
        public string ElevationName { get; set; }
        [DataMember]
        public string ShortDescription { get; set; }
        /// <summary>
        /// Typed as double, so non-integral amounts can be sent.
        /// </summary>
        [DataMember]
        public double Amount { get; set; }
        [DataMember]
        public bool Alternative { get; set; }
        [DataMember]
        public Guid PhaseGuid { get; set; }

    }
}
