using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting elevation information.
    /// </summary>
    [DataContract]
    [KnownType(typeof(LevelOfDetail))]
    internal class ElevationGetInformationRequest : BaseMethodRequest
    {
        /// <summary>
        /// Parameters will be passed directly to 3D handler while image generation.
        /// </summary>
        [DataMember]
        public Dictionary<string, object> Parameters { get; set; }
    }
}
