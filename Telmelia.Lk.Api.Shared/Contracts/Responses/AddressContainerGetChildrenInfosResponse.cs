/*
 * Response that adds a serialized list of AddressInfoData records to the common success and error
 * fields.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using global::Telmelia.Lk.Api.Shared.Contracts.Data;

    [DataContract]
    internal class AddressContainerGetChildrenInfosResponse : BaseResponse
    {
        [DataMember]
        public IList<AddressInfoData> Infos { get; set; }
    }
}
