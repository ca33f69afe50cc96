using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for setting machinings and transformation of elevation version.
    /// </summary>
    [DataContract]
    internal class ElevationSetMachiningsWithTransformationRequest : BaseMethodRequest
    {
        /// <summary>
        /// The streamed content of machinings that should be set.
        /// </summary>
        [DataMember]
        public byte[] MachiningsContent { get; set; }

        /// <summary>
        /// The streamed content of transformation that should be set.
        /// </summary>
        [DataMember]
        public byte[] TransformationContent { get; set; }
    }
}
