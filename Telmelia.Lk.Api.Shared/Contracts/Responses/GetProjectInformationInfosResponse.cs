/*
 * A serializable reply that holds project information records and offers list-like access to them.
 * Only the Infos list is a data member, while the indexer and Count work on top of it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class GetProjectInformationInfosResponse : BaseResponse
    {
        [DataMember]
        public List<ProjectInformationInfoData> Infos { get; set; }

        /// <summary>
        /// Exposes each entry as ICoreInfoData and reads Infos directly, with no null or range
        /// guard, so call Count first.
        /// </summary>
        public ICoreInfoData this[int i] => Infos[i];

        /// <summary>
        /// Treats a null list as empty, so it returns 0 instead of throwing.
        /// </summary>
        public int Count(){return Infos?.Count ?? 0;}

        public GetProjectInformationInfosResponse(){}
    }
}
