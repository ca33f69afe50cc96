/*
 * Sends a Text string with two integer indices, all required, and an optional array of string
 * parameters.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class GetTranslationRequest : BaseMethodRequest
    {
        /// <summary>
        /// IsRequired on Text and both indices makes deserialization fail when any of them is
        /// missing.
        /// </summary>
        [DataMember(IsRequired = true)] 
        public string Text { get; set; }

        /// <summary>
        /// Because the member is required, a sent value of 0 is distinguishable from an omitted
        /// one, which is rejected.
        /// </summary>
        [DataMember(IsRequired = true)] 
        public int FirstIndex { get; set; }

        [DataMember(IsRequired = true)] 
        public int SecondIndex { get; set; }

        /// <summary>
        /// Optional, so it may arrive null instead of as an empty array.
        /// </summary>
        [DataMember]
        public string[] Parameters { get; set; }
    }
}
