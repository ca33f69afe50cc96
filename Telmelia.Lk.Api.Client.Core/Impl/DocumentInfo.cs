using System;
using System.ServiceModel;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Utils;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    ///  informace o dokumentu.
    /// </summary>
    /// <seealso cref="CoreInfoWithParent{DocumentInfoData, ICoreInfo}" />
    /// <seealso cref="Telmelia.Lk.Api.Client.Core.IDocumentInfo" />
    internal class DocumentInfo: CoreInfoWithParent<DocumentInfoData, ICoreInfo>, IDocumentInfo
    {

        #region Properties
        
        /// <summary>
        /// Identifikátor dokumentu.
        /// </summary>
        /// <value>
        /// The guid.
        /// </value>
        public Guid Guid => this.Data.DocumentGuid;

        /// <summary>
        /// Název, jak je soubor pojmenován.
        /// </summary>
        /// <value>
        /// The name of the display.
        /// </value>
        public string DisplayName => this.Data.DisplayName;

        /// <summary>
        /// Typ souboru.
        /// </summary>
        /// <value>
        /// The suffix.
        /// </value>
        public string Suffix => this.Data.Suffix;

        /// <summary>
        /// Lokace, kde je soubor uložen.
        /// </summary>
        /// <value>
        /// The uri.
        /// </value>
        public string Uri => this.Data.Uri;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentInfo"/> class.
        /// </summary>
        /// <param name="documentInfoData">The document information data.</param>
        /// <param name="coreInfo">The core information.</param>
        internal DocumentInfo(DocumentInfoData documentInfoData, ICoreInfo coreInfo)
            : base(documentInfoData, coreInfo)
        {
        }

        #endregion
    }
}
