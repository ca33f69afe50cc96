/*
 * Abstract base describing one edit as a required Key string paired with a required Value of any
 * type.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public abstract class EditRequest : BaseMethodRequest
    {
        [DataMember(IsRequired = true)]
        public string Key { get; set; }

        /// <summary>
        /// Value is typed object, so a derived request must register as a known type any
        /// non-primitive type it sends here, as ElevationEditRequest does.
        /// </summary>
        [DataMember(IsRequired = true)]
        public object Value { get; set; }
    }
}
