using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    [KnownType(typeof(ProjectInfoMatchObject))]
    internal class SynchronizedSearchResultMessage : SynchronizedMessage, ISynchronizedSearchResultMessage
    {
        /// <summary>
        /// The score of the found project
        /// </summary>
        [DataMember]
        public float MatchScore { get; set; }

        /// <summary>
        /// Base structure for derived match objects with detailedly more detailed information.
        /// </summary>
        [DataMember]
        public IMatchObject MatchObject { get; set; }
    }
}
