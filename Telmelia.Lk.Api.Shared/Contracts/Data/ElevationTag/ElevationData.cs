/*
 * Data-contract record for one elevation: a non-empty Guid plus the documents attached to it. The
 * KnownType entry lets the serializer resolve the IDocumentData list items as DocumentData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.ElevationTag;

namespace Telmelia.Lk.Api.Shared.Contracts.Data.ElevationTag
{
    [DataContract]
    [KnownType(typeof(DocumentData))]
    // Is referenced in batch files, overwrite windows obfuscation attribute!
    [Obfuscation(Exclude = true)]
    internal class ElevationData : IElevationData
    {
        [DataMember]
        public Guid Guid { get; set; }

        [DataMember]
        public IList<IDocumentData> Documents { get; set; }

        public ElevationData(Guid guid, IList<IDocumentData> documents)
        {
            if (guid == Guid.Empty)
            {
                throw new ArgumentException("The given parameter must not be an empty guid.", nameof(guid));
            }

            // A null list throws ArgumentNullException, but an empty list is accepted and gives an
            // empty copy.
            if (documents == null)
            {
                throw new ArgumentNullException(nameof(documents));
            }

            Guid = guid;
            // ToList copies the list, so later adds or removes on the caller's list do not reach
            // this instance.
            Documents = documents.ToList();
        }
    }
}
