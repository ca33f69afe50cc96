using System.Runtime.Serialization;

using Telmelia.Lk.Api.Shared.DC.Interfaces;

namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    /// DTO for synchronized search result item
    /// </summary>
    [DataContract]
    [KnownType(typeof(ProjectInfoData))]
    public class SynchronizedSearchResultMessage : SynchronizedMessage, Interfaces.ISynchronizedSearchResultMessage
    {
        /// <summary>
        /// Search result match score
        /// </summary>
        [DataMember]
        public float MatchScore { get; set; }

        /// <summary>
        /// Matching object info
        /// </summary>
        [DataMember]
        public Interfaces.ICoreInfoData MatchObject { get; set; }
    };
}
