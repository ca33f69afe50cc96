/*
 * Implements CoreInfoResponse over a list of document infos; Count yields zero for a null list,
 * while the indexer reads Infos directly.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class DocumentInfoResponse : CoreInfoResponse
    {
        [DataMember]
        public IList<DocumentInfoInternal> Infos { get; set; }

        public override CoreInfoInternal this[int i] => Infos[i];

        public override int Count() => Infos?.Count ?? 0;
    }
}
