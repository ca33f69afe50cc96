/*
 * Response that adds a Messages member to the common status fields; it declares this member itself
 * and does not inherit it from the GetThumbnail response.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    using System.Runtime.Serialization;
    using global::Telmelia.Lk.Api.Shared.Contracts.Data;

    [DataContract]
    internal class ElementPricelistConfiguratorEndGetThumbnailResponse : BaseResponse
    {
        [DataMember]
        public Messages Messages { get; set; }
    }
}
