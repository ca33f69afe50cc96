/*
 * A serializable reply that returns one translated string on top of the BaseResponse fields.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class GetTranslationResponse : BaseResponse
    {
        /// <summary>
        /// The translated text, which may be null if the sender did not set it.
        /// </summary>
        [DataMember]
        public string TranslatedText { get; set; }
        public GetTranslationResponse(){}
    }
}
