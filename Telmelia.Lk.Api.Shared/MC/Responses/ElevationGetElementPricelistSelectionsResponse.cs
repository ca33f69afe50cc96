/*
 * Reply carrying two Stream members, Selection and ColorSelection. The KnownType attribute lets
 * the serializer accept MemoryStream instances assigned to them.
 */
using System.IO;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    [KnownType(typeof(MemoryStream))]
    public class ElevationGetElementPricelistSelectionsResponse : BaseResponse
    {
        [DataMember]
        public Stream Selection { get; set; }
        [DataMember]
        public Stream ColorSelection { get; set; }
    }
}
