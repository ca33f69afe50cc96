using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    /// DTO for errors caused by transmitter/schema restriction
    /// </summary>
    [DataContract]
    public class SynchronizationRestriction : Restriction
    {
        public SynchronizationRestriction() { }
        /// <summary>
        /// Only the reason-only base constructor is exposed, so Code stays 0 unless it is set
        /// afterwards.
        /// </summary>
        public SynchronizationRestriction(string reason) : base(reason) {}
    }
}
