using System.Runtime.Serialization;

using Telmelia.Lk.Api.Shared.DC.Interfaces;

namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    /// DTO for synchronized search result item
    /// </summary>
    [DataContract]
    [KnownType(typeof(ProjectInfoData))]
    public class SynchronizedSearchResultMessage : SynchronizedMessage, ISynchronizedSearchResultMessage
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
        public ICoreInfoData MatchObject { get; set; }
    };
}
