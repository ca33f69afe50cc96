/*
 * Describes a document by id, type, display name and suffix. It identifies itself as a Document
 * core object through a computed property that is not serialized.
 */
using Telmelia.Lk.Api.Shared.DC.Enums;
using Telmelia.Lk.Api.Shared.DC.Interfaces;
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class DocumentInfoData : Interfaces.ICoreInfoData
    {
        [DataMember]
        public Guid DocumentGuid { get; set; }

        [DataMember]
        public DocumentType Type { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string Suffix { get; set; }

        [IgnoreDataMember]
        public CoreObjectType CoreObjectType => CoreObjectType.Document;
    }
}
