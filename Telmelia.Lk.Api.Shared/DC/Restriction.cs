/*
 * Reason text and numeric code describing why an operation is restricted; the constructors cover
 * empty, reason-only and reason-plus-code creation.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class Restriction
    {
        [DataMember]
        public string Reason { get; set; }

        [DataMember]
        public int Code { get; set; }

        /// <summary>
        /// Leaves Reason null and Code at 0; the serializer also needs a usable type when no
        /// arguments are known.
        /// </summary>
        public Restriction()
        {
        }

        public Restriction(string reason)
        {
            Reason = reason;
            // Reason-only restrictions always get code 0.
            Code = 0;
        }

        public Restriction(string reason, int code)
        {
            Reason = reason;
            Code = code;
        }
    }
}
