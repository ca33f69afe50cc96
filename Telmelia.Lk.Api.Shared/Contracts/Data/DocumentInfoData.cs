/*
 * Describes one document for core-info transfer: its GUID, display name, suffix and URI, all sent
 * as plain members.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class DocumentInfoData : ICoreInfoData
    {
        [DataMember]
        public Guid DocumentGuid { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string Suffix { get; set; }

        [DataMember]
        public string Uri { get; set; }
    }
}
