/*
 * Pairs a numeric element type id with its name for transfer inside elevation records.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class ElementTypeInternal
    {
        [DataMember]
        public int ElementTypeId { get; set; }

        [DataMember]
        public string ElementTypeName { get; set; }
    }
}
