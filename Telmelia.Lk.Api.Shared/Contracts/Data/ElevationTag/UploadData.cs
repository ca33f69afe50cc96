/*
 * Top-level upload payload that joins project-wide documents with per-elevation data. The two
 * KnownType entries let the serializer resolve the interface-typed list items as DocumentData and
 * ElevationData.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.ElevationTag;

namespace Telmelia.Lk.Api.Shared.Contracts.Data.ElevationTag
{
    [DataContract]
    [KnownType(typeof(DocumentData))]
    [KnownType(typeof(ElevationData))]
    // Is referenced in batch files, overwrite windows obfuscation attribute!
    [Obfuscation(Exclude = true)]
    internal class UploadData : IUploadData
    {
        [DataMember]
        public IList<IDocumentData> ProjectDocuments { get; set; }

        [DataMember]
        public IList<IElevationData> Elevations { get; set; }

        /// <summary>
        /// Both lists are stored as given, with no null check and no copy.
        /// </summary>
        public UploadData(IList<IDocumentData> projectDocuments, IList<IElevationData> elevations)
        {
            ProjectDocuments = projectDocuments;
            Elevations = elevations;
        }
    }
}
