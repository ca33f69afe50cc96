using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for translating program using internal mechanism.
    /// </summary>
    [DataContract]
    internal class GetTranslationRequest : BaseMethodRequest
    {
        /// <summary>
        /// The text of translation.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Text { get; set; }

        /// <summary>
        /// The first index of translation.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int FirstIndex { get; set; }

        /// <summary>
        /// The second index of translation.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int SecondIndex { get; set; }

        /// <summary>
        /// The additional parameters for translation.
        /// </summary>
        [DataMember]
        public string[] Parameters { get; set; }
    }
}
