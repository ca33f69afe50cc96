/*
 * Read-only view of a document's info data that exposes its fields and builds the document's
 * object path from its parent's path.
 */
using System;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core
{
    public class DocumentInfo : CoreInfo<DocumentInfoData, DocumentContainer, ICoreInfo>, IDocumentInfo
    {
        public Guid Guid { get { return Data.DocumentGuid; } }

        [Obsolete("This enum is deprecated and not necessary anymore..")]
        public DocumentType Type { get { return Data.Type; } }
        public string DisplayName { get { return Data.DisplayName; } }
        public string Suffix { get { return Data.Suffix; } }
        public bool IsDeleted { get { return false; } }
        public string Uri { get { return Data.Uri; } }

        internal DocumentInfo(DocumentInfoData documentInfoData, ICoreInfo coreInfo) : base(documentInfoData, coreInfo) { }

        public override ICoreObjectPath AsCoreObjectPath()
        {
            // Extends the parent's path: the parent's own type moves into ParentType and OwnType
            // becomes Document. For example, a path whose OwnType was a container type ends with
            // that type in ParentType.
            var path = ParentInfo.AsCoreObjectPath();

            path.DocumentGuid = Guid;
            path.ParentType = path.OwnType;
            path.OwnType = CoreObjectType.Document;

            return path;
        }
    }
}
