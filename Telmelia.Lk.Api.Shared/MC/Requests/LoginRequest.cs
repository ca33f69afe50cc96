/*
 * Builds on BaseRequest with a required ProgramMode string and an optional ApplicationHandle;
 * LoginWithArgumentsRequest extends it.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class LoginRequest : BaseRequest
    {
        /// <summary>
        /// Missing ProgramMode causes deserialization to fail.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ProgramMode { get; set; }

        /// <summary>
        /// Not required, so an absent handle deserializes as 0.
        /// </summary>
        [DataMember]
        public long ApplicationHandle { get; set; }
    }
}
