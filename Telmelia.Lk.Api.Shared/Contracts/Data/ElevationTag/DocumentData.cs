/*
 * Serializable data-contract record that pairs a document's Guid with its visibility. The
 * constructor rejects Guid.Empty, so an instance built with it always carries a real identifier.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.ElevationTag;

namespace Telmelia.Lk.Api.Shared.Contracts.Data.ElevationTag
{
    [DataContract]
    // Is referenced in batch files, overwrite windows obfuscation attribute!
    [Obfuscation(Exclude = true)]
    internal class DocumentData : IDocumentData
    {
        [DataMember]
        public Guid Guid { get; set; }

        [DataMember]
        public DocumentVisibility Visibility { get; set; }

        public DocumentData(Guid guid, DocumentVisibility visibility)
        {
            // Only the Guid is checked: Guid.Empty throws ArgumentException, while any visibility
            // value is accepted.
            if (guid == Guid.Empty)
            {
                throw new ArgumentException("The given parameter must not be an empty guid.", nameof(guid));
            }

            Guid = guid;
            Visibility = visibility;
        }
    }
}
