/*
 * Exposes a server-side document container as a client object: each query or change of its
 * documents becomes one request to the API service, carrying this container's Id. Calls that
 * change the children (create, symbolic link, delete, move, copy) refresh the cached child infos
 * afterwards, and the new or changed document is then looked up in that refreshed list. Names and
 * suffixes are read from a parameter dictionary under the keys DOCUMENT_NAME and DOCUMENT_SUFFIX.
 * Explicit interface members cast the interface info types to DocumentInfo and pass the call on to
 * the typed methods.
 */
namespace Telmelia.Lk.Api.Client.Core
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using Shared;
    using Shared.Contracts;
    using Shared.Contracts.Requests;
    using Shared.Contracts.Utils;
    using Core.Exceptions;
    using Core.Utils;
    using Shared.Contracts.Responses;

    /// <summary>
    ///     Represents a container of documents.
    /// </summary>
    public class DocumentContainer : CoreObjectWithChildren<Document, DocumentInfo>, IDocumentContainer
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="DocumentContainer" /> class.
        /// </summary>
        /// <param name="serviceFactory">A factory delivering instances of <see cref="IApiService" />.</param>
        /// <param name="coreObjectId">The id of the <c>DocumentContainer</c>.</param>
        /// <param name="coreObject">The <c>CoreObject</c> containing the documents.</param>
        /// <exception cref="ArgumentNullException">Parameter is null.</exception>
        internal DocumentContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ICoreObjectWithDocuments coreObject)
            : base(serviceFactory, coreObjectId, true)
        {
            // The owning object is required because both the Parent properties and
            // GetChildrenInfos read it later; the null check stops construction before it is
            // stored.
            if (null == coreObject)
            {
                throw new ArgumentNullException("coreObject");
            }

            Parent = coreObject;

            // The synchronization container is created for this instance and released in
            // Dispose(bool) when disposing is true.
            SynchronizationContainer = new SynchronizationContainer(this);
        }

        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets the container containing the <c>DocumentContainer</c> instance.
        /// </summary>
        public new ICoreObjectWithDocuments Parent { get; }

        /// <summary>
        /// Exposes the typed Parent through the base interface, because the "new" property above
        /// hides the inherited one rather than overriding it.
        /// </summary>
        ICoreObject ICoreObjectWithParent.Parent
        {
            get
            {
                return Parent;
            }
        }

        /// <summary>
        ///     Gets the <c>SynchronizationContainer</c> instance.
        /// </summary>
        public ISynchronizationContainer SynchronizationContainer { get; }

        #endregion

        #region ICoreObjectWithChildren Members

        /// <inheritdoc />
        public override Document GetChild(DocumentInfo documentInfo)
        {
            // The service answers with the id of a newly created server object for the document;
            // documentInfo must not be null, since its Guid is read without a check.
            var response = CallService<DocumentContainerGetChildResponse>(
                x => x.DocumentContainerGetChild(new DocumentContainerGetChildRequest
                {
                    CoreObjectId = Id,
                    DocumentGuid = documentInfo.Guid,
                }));

            // The Document is built from the returned id together with the caller's info object,
            // through the overridable factory method.
            return CreateNewInstance(response.NewCoreObjectId, documentInfo);
        }

        /// <inheritdoc />
        public override IOperationInfo CanGetChild(DocumentInfo documentInfo)
        {
            // Verbose is sent as false here, while the protected path-based overloads pass the
            // caller's verbose flag through.
            return new OperationInfo(
                CallService<DocumentContainerCanGetChildResponse>(
                    x => x.DocumentContainerCanGetChild(new DocumentContainerCanGetChildRequest
                    {
                        CoreObjectId = Id,
                        Verbose = false,
                        DocumentGuid = documentInfo.Guid,
                    }))
                    .Restrictions);
        }

        /// <inheritdoc />
        /// <x:summary>
        ///     Gets the operation info on whether <see cref="ICoreObjectWithChildren.CreateChild()" /> is admissible.
        /// </x:summary>
        /// <param name="parameters">
        ///     The dictionary declares the parameters the document is expected to be
        ///     created with. The dictionary should declare at least two parameters
        ///     declaring the document's name and suffix.
        /// </param>
        /// <returns>
        ///     The <see cref="IOperationInfo" /> instance containing information on
        ///     the translated restrictions.
        /// </returns>
        /// <exception cref="ArgumentException">
        ///     <paramref name="parameters" /> is null or empty.
        ///     -or-
        ///     Another name has been registered under the same key.
        /// </exception>
        public override IOperationInfo CanCreateChild(Dictionary<string, object> parameters)
        {
            // A missing key, a null value or a non-string value all leave the name as an empty
            // string; for example, {"DOCUMENT_NAME", 5} sends an empty name to the service.
            object nameObject;
            parameters.TryGetValue("DOCUMENT_NAME", out nameObject);
            var nameDocument = "";
            if (nameObject is string)
            {
                nameDocument = nameObject as string;
            }

            // The suffix follows the same rule as the name, so a dictionary holding only
            // DOCUMENT_NAME still sends an empty suffix.
            object suffixObject;
            parameters.TryGetValue("DOCUMENT_SUFFIX", out suffixObject);
            var suffixDocument = "";
            if (suffixObject is string)
            {
                suffixDocument = suffixObject as string;
            }

            // Only the name and suffix reach the service; any other entries in the dictionary are
            // not sent by this method.
            return new OperationInfo(
                CallService<DocumentContainerCanCreateChildResponse>(
                    x => x.DocumentContainerCanCreateChild(new DocumentContainerCanCreateChildRequest
                        {
                            CoreObjectId = Id,
                            DocumentName = nameDocument,
                            DocumentSuffix = suffixDocument,
                        }))
                    .Restrictions);
        }

        /// <x:summary>
        ///     Gets the operation info on whether <see cref="ICoreObjectWithChildren.CreateChild()" /> is admissible.
        /// </x:summary>
        /// <param name="name">The document's name.</param>
        /// <param name="suffix">The document's suffix.</param>
        /// <param name="type">The document's <c>DocumentType</c>.</param>
        /// <returns>
        ///     The <see cref="IOperationInfo" /> instance containing information on
        ///     the translated restrictions.
        /// </returns>
        [Obsolete("This method is deprecated. Please use DocumentContainer.CanCreateChild(Dictionary{string, object}) instead.")]
        public IOperationInfo CanCreateDocument(string name, string suffix, DocumentType type)
        {
            // Wraps the name and suffix in the dictionary form that CanCreateChild reads, using
            // the same two keys.
            var parameters = new Dictionary<string, object>
            {
                {"DOCUMENT_NAME", name},
                {"DOCUMENT_SUFFIX", suffix},
            };

            return CanCreateChild(parameters);
        }

        /// <inheritdoc />
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "Telmelia.Lk.Api.Client.Core.Utils.StreamExtensions.SetPosition(System.IO.Stream,System.Int64)", Justification = "Checked.")]
        public DocumentInfo CreateChild(Dictionary<string, object> parameters, Stream content)
        {
            // A null content stream is replaced with Stream.Null, so the document is uploaded with
            // an empty body instead of failing on null.
            content = content ?? Stream.Null;

            // Name and suffix extraction matches CanCreateChild, so a check and the following
            // create see the same values for the same dictionary.
            object nameObject;
            parameters.TryGetValue("DOCUMENT_NAME", out nameObject);
            var nameDocument = "";
            if (nameObject is string)
            {
                nameDocument = nameObject as string;
            }

            object suffixObject;
            parameters.TryGetValue("DOCUMENT_SUFFIX", out suffixObject);
            var suffixDocument = "";
            if (suffixObject is string)
            {
                suffixDocument = suffixObject as string;
            }

            // The request header and the content stream are serialized together into one streamed
            // message, and the response header carries the new document's guid.
            var response = CallServiceWithMessage<MessageResponse<DocumentContainerCreateChildResponse>>(
                service =>
                    service.DocumentContainerCreateChild(
                        new StreamedMessageRequest<DocumentContainerCreateChildRequest>
                        {
                            Header = new DocumentContainerCreateChildRequest
                            {
                                CoreObjectId = Id,
                                DocumentName = nameDocument,
                                DocumentSuffix = suffixDocument,
                                Verbose = false,
                            },
                            Body = content,
                        }.Serialize()));

            // After the upload, the content stream is passed to the SetPosition extension with
            // position 0, which puts the caller's stream back at its start.
            content.SetPosition(0);

            // GetDocumentInfo searches ChildrenInfos and throws ArgumentException when the guid is
            // absent, so the child list is refreshed before the lookup.
            RefreshChildren();

            return GetDocumentInfo(response.Header.DocumentGuid);
        }

        /// <inheritdoc />
        /// <param name="name">The document's name.</param>
        /// <param name="suffix">The document's suffix.</param>
        /// <param name="type">The document's <c>DocumentType</c>.</param>
        /// <param name="content">The <see cref="Stream" /> to read the content from.</param>
        [Obsolete("This method is deprecated. Please use DocumentContainer.CreateChild(Dictionary{string, object}) instead.")]
        public DocumentInfo CreateDocument(string name, string suffix, DocumentType type, Stream content)
        {
            // Builds the same two-key dictionary as CanCreateDocument and passes the content
            // stream on unchanged.
            var parameters = new Dictionary<string, object>
            {
                {"DOCUMENT_NAME", name},
                {"DOCUMENT_SUFFIX", suffix},
            };

            return CreateChild(parameters, content);
        }

        /// <x:summary>
        ///     Gets the operation info on whether <see cref="ICoreObjectWithChildren.CreateChild()" /> is admissible.
        /// </x:summary>
        /// <param name="parameters">
        ///     The dictionary declares the parameters the shortcut is expected to be
        ///     created with. The dictionary should declare at least one parameter
        ///     identifying the shortcut's target.
        /// </param>
        /// <returns>
        ///     The <see cref="IOperationInfo" /> instance containing information on
        ///     the translated restrictions.
        /// </returns>
        /// <exception cref="ArgumentException">
        ///     <paramref name="parameters" /> is null or empty.
        ///     -or-
        ///     Another name has been registered under the same key.
        /// </exception>
        public IOperationInfo CanCreateSymbolicLink(Dictionary<string, object> parameters)
        {
            // Unlike CanCreateChild, the whole parameter dictionary is sent as given, so which
            // keys identify the target is decided by the service.
            return new OperationInfo(
                CallService<DocumentContainerCanCreateShortcutResponse>(
                    x => x.DocumentContainerCanCreateShortcut(new DocumentContainerCanCreateShortcutRequest
                    {
                        CoreObjectId = Id,
                        Parameters = parameters,
                        Verbose = false
                    }))
                    .Restrictions);
        }

        /// <inheritdoc />
        /// <param name="parameters">
        ///     The dictionary declares the parameters the shortcut is expected to be
        ///     created with. The dictionary should declare at least one parameter
        ///     identifying the shortcut's target.
        /// </param>
        public IDocumentInfo CreateSymbolicLink(Dictionary<string, object> parameters)
        {
            // The full parameter dictionary is passed through, as in CanCreateSymbolicLink, so the
            // check and the create see identical input.
            var response = CallService<DocumentContainerCreateShortcutResponse>(
                x => x.DocumentContainerCreateShortcut(new DocumentContainerCreateShortcutRequest
                {
                    CoreObjectId = Id,
                    Parameters = parameters,
                    Verbose = false
                }));

            // The refresh must come first, since GetDocumentInfo throws when the returned guid is
            // not yet in ChildrenInfos.
            RefreshChildren();

            return GetDocumentInfo(response.DocumentGuid);
        }

        /// <inheritdoc />
        public override IOperationInfo CanDeleteChild(DocumentInfo documentInfo)
        {
            // Only the document's guid is sent; Verbose is left at its default in this request.
            return new OperationInfo(
                CallService<DocumentContainerCanDeleteChildResponse>(
                    x => x.DocumentContainerCanDeleteChild(new DocumentContainerCanDeleteChildRequest
                    {
                        CoreObjectId = Id,
                        DocumentGuid = documentInfo.Guid,
                    }))
                    .Restrictions);
        }

        /// <inheritdoc />
        /// <param name="documentInfo">An <c>IDocumentInfo</c> instance identifying the <c>IDocument</c>.</param>
        [Obsolete("This method is deprecated. Please use DocumentContainer.CanDeleteChild(DocumentInfo) instead.")]
        public IOperationInfo CanDeleteDocument(DocumentInfo documentInfo)
        {
            // Delegates to CanDeleteChild, so both names give the same result.
            return CanDeleteChild(documentInfo);
        }

        /// <inheritdoc />
        public override void DeleteChild(DocumentInfo documentInfo, bool forceDelete = false)
        {
            // The forceDelete argument is not placed into the request; only the container id and
            // the document guid are sent.
            CallService<DocumentContainerDeleteChildResponse>(
                x => x.DocumentContainerDeleteChild(new DocumentContainerDeleteChildRequest
                {
                    CoreObjectId = Id,
                    DocumentGuid = documentInfo.Guid,
                }));

            // The cached child list is refreshed so that it no longer holds the deleted document.
            RefreshChildren();
        }

        /// <inheritdoc />
        /// <param name="documentInfo">An <c>IDocumentInfo</c> instance identifying the <c>IDocument</c>.</param>
        [Obsolete("This method is deprecated. Please use DocumentContainer.DeleteChild(DocumentInfo) instead.")]
        public void DeleteDocument(DocumentInfo documentInfo)
        {
            // Calls DeleteChild with forceDelete at its default of false.
            DeleteChild(documentInfo);
        }

        /// <inheritdoc />
        /// <exception cref="ArgumentNullException">
        ///     <c>coreObjectPath</c> is null.
        /// </exception>
        protected IOperationInfo CanDeleteChild(ICoreObjectPath coreObjectPath, bool verbose)
        {
            // The null check runs before any service call, and the exception message names this
            // object and the operation.
            if (null == coreObjectPath)
            {
                throw new ArgumentNullException(
                    "coreObjectPath",
                    ExceptionMessages.CoreObjectPathIsNull(this, "CanDeleteChild"));
            }

            // The path is reduced to its own guid with GetOwnGuid, so this request has the same
            // shape as the info-based CanDeleteChild apart from the verbose flag.
            return new OperationInfo(
                CallService<DocumentContainerCanDeleteChildResponse>(
                    x => x.DocumentContainerCanDeleteChild(new DocumentContainerCanDeleteChildRequest
                    {
                        CoreObjectId = Id,
                        DocumentGuid = coreObjectPath.GetOwnGuid(),
                        Verbose = verbose
                    }))
                    .Restrictions);
        }

        /// <inheritdoc />
        /// <exception cref="ArgumentNullException">
        ///     <c>coreObjectPath</c> is null.
        /// </exception>
        protected void DeleteChild(ICoreObjectPath coreObjectPath, bool verbose)
        {
            // The argument is validated the same way as in the path-based CanDeleteChild, and the
            // request carries the same guid.
            if (null == coreObjectPath)
            {
                throw new ArgumentNullException(
                    "coreObjectPath",
                    ExceptionMessages.CoreObjectPathIsNull(this, "DeleteChild"));
            }

            // The caller's verbose flag is passed through, unlike the info-based DeleteChild,
            // which does not set it.
            CallService<DocumentContainerDeleteChildResponse>(
                x => x.DocumentContainerDeleteChild(new DocumentContainerDeleteChildRequest
                {
                    CoreObjectId = Id,
                    DocumentGuid = coreObjectPath.GetOwnGuid(),
                    Verbose = verbose
                }));

            // Refreshing keeps ChildrenInfos in step after removal by path, as in the info-based
            // overload.
            RefreshChildren();
        }

        /// <inheritdoc />
        /// <exception cref="ArgumentNullException">
        ///     <c>coreObjectPath</c> is null.
        /// </exception>
        protected override IOperationInfo CanMoveFrom(ICoreObjectPath coreObjectPath, bool verbose, bool deepCheck = true)
        {
            // The check is made before the request is built, so a null path never reaches the
            // service.
            if (null == coreObjectPath)
            {
                throw new ArgumentNullException(
                    "coreObjectPath",
                    ExceptionMessages.CoreObjectPathIsNull(this, "CanMoveFrom"));
            }

            // The full source path is sent, not only a guid, together with an empty parameter
            // dictionary whose capacity is zero.
            return new OperationInfo(
                CallService<DocumentContainerCanMoveFromResponse>(
                    x => x.DocumentContainerCanMoveFrom(new DocumentContainerCanMoveFromRequest
                    {
                        CoreObjectId = Id,
                        CoreObjectPath = coreObjectPath,
                        Parameters = new Dictionary<string, object>(0),
                        Verbose = verbose
                    }))
                    .Restrictions);
        }

        /// <inheritdoc />
        /// <exception cref="ArgumentNullException">
        ///     <c>coreObjectPath</c> is null.
        /// </exception>
        protected override DocumentInfo MoveFrom(ICoreObjectPath coreObjectPath, bool verbose)
        {
            // The argument check matches CanMoveFrom, so a null path fails the same way in the
            // check and in the move.
            if (null == coreObjectPath)
            {
                throw new ArgumentNullException(
                    "coreObjectPath",
                    ExceptionMessages.CoreObjectPathIsNull(this, "MoveFrom"));
            }

            // The response's LkGuid identifies the moved document in this container after the
            // move.
            var response =
                CallService<DocumentContainerMoveFromResponse>(
                    x => x.DocumentContainerMoveFrom(new DocumentContainerMoveFromRequest
                     {
                         CoreObjectId = Id,
                         CoreObjectPath = coreObjectPath,
                         Parameters = new Dictionary<string, object>(0),
                         Verbose = verbose
                     }));

            // The refresh runs before the search so that the moved document can appear in
            // ChildrenInfos.
            RefreshChildren();

            // FirstOrDefault returns null when the guid is not in the refreshed list, whereas
            // GetDocumentInfo throws in that case.
            return ChildrenInfos.FirstOrDefault(info => response.LkGuid == info.Guid);
        }

        /// <inheritdoc />
        /// <exception cref="ArgumentNullException">
        ///     <c>coreObjectPath</c> is null.
        /// </exception>
        protected override IOperationInfo CanCopyFrom(ICoreObjectPath coreObjectPath, bool verbose, bool deepCheck = true)
        {
            // The null-path check is the same as in the move checks.
            if (null == coreObjectPath)
            {
                throw new ArgumentNullException(
                    "coreObjectPath",
                    ExceptionMessages.CoreObjectPathIsNull(this, "CanCopyFrom"));
            }

            // The copy check sends an empty parameter dictionary, while CopyFrom itself forwards
            // the caller's parameters.
            return new OperationInfo(
                CallService<DocumentContainerCanCopyFromResponse>(
                    x => x.DocumentContainerCanCopyFrom(new DocumentContainerCanCopyFromRequest
                    {
                        CoreObjectId = Id,
                        CoreObjectPath = coreObjectPath,
                        Parameters = new Dictionary<string, object>(0),
                        Verbose = verbose
                    }))
                    .Restrictions);
        }

        /// <inheritdoc />
        /// <exception cref="ArgumentNullException">
        ///     <c>coreObjectPath</c> is null.
        /// </exception>
        protected override DocumentInfo CopyFrom(ICoreObjectPath coreObjectPath, bool verbose, Dictionary<string, object> parameters)
        {
            // A null path is rejected before the service is called.
            if (null == coreObjectPath)
            {
                throw new ArgumentNullException(
                    "coreObjectPath",
                    ExceptionMessages.CoreObjectPathIsNull(this, "CopyFrom"));
            }

            // The caller's parameters dictionary is passed to the service as given.
            var response =
                CallService<DocumentContainerCopyFromResponse>(
                x => x.DocumentContainerCopyFrom(new DocumentContainerCopyFromRequest
                {
                    CoreObjectId = Id,
                    CoreObjectPath = coreObjectPath,
                    Parameters = parameters,
                    Verbose = verbose
                }));

            // The refresh comes before the lookup so that the new copy can be found by its LkGuid.
            RefreshChildren();

            // Gives null rather than an exception when the copy's guid is not among the refreshed
            // infos.
            return ChildrenInfos.FirstOrDefault(info => response.LkGuid == info.Guid);
        }

        /// <inheritdoc />
        public override DocumentInfo RefreshChild(DocumentInfo childInfo)
        {
            // Passes a guid predicate and the guid itself to the base overload, so the child is
            // matched by guid.
            return RefreshChild(x => x.Guid == childInfo.Guid, childInfo.Guid);
        }

        #endregion

        /// <inheritdoc />
        protected override IEnumerable<DocumentInfo> GetChildrenInfos()
        {
            // As an iterator, this method makes the service call only when enumeration begins, and
            // again on each new enumeration.
            var response = CallService<DocumentContainerGetChildrenInfosResponse>(
                x => x.DocumentContainerGetChildrenInfos(new DocumentContainerGetChildrenInfosRequest(Id)));

            foreach (var info in response.Infos)
            {
                // Each info is built with the parent object's Info and gets this container as its
                // Parent.
                yield return new DocumentInfo(info, Parent.Info)
                {
                    Parent = this
                };
            }
        }

        /// <summary>
        ///     Creates a new instance of <c>Document</c>.
        /// </summary>
        /// <param name="coreObjectId">The id of the core object to create.</param>
        /// <param name="documentInfo">The info object to use to create the object.</param>
        /// <returns>The newly created instance.</returns>
        protected virtual Document CreateNewInstance(Guid coreObjectId, DocumentInfo documentInfo)
        {
            // Subclasses can override this factory to return a derived Document; GetChild creates
            // its children only through this method.
            return new Document(ServiceFactory, coreObjectId, this, documentInfo);
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // The synchronization container is disposed only on the disposing path, before the
            // base class releases its own resources.
            if (disposing)
            {
                SynchronizationContainer.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Does a linear search of ChildrenInfos by guid and throws ArgumentException naming the
        /// guid when no entry matches; callers refresh the child list first.
        /// </summary>
        private DocumentInfo GetDocumentInfo(Guid documentGuid)
        {
            foreach (var info in ChildrenInfos)
            {
                if (info.Guid == documentGuid)
                {
                    return info;
                }
            }

            throw new ArgumentException(string.Format("Document ({0}) is not included in the info list.", documentGuid));
        }

        #region ICoreObjectWithChildren Members

        /// <summary>
        /// Returns a new list holding the current infos typed as IDocumentInfo, so changes to that
        /// list do not affect ChildrenInfos.
        /// </summary>
        IList<IDocumentInfo> ICoreObjectWithChildren<IDocument, IDocumentInfo>.ChildrenInfos
        {
            get
            {
                return ChildrenInfos.ToList<IDocumentInfo>();
            }
        }

        /// <summary>
        /// The direct cast throws InvalidCastException for any IDocumentInfo that is not a
        /// DocumentInfo; the other explicit members below use the same cast.
        /// </summary>
        IDocumentInfo ICoreObjectWithChildren<IDocument, IDocumentInfo>.RefreshChild(IDocumentInfo childInfo)
        {
            return RefreshChild((DocumentInfo)childInfo);
        }

        IDocument ICoreObjectWithChildren<IDocument, IDocumentInfo>.GetChild(IDocumentInfo childInfo)
        {
            return GetChild((DocumentInfo)childInfo);
        }

        IOperationInfo ICoreObjectWithChildren<IDocument, IDocumentInfo>.CanGetChild(IDocumentInfo childInfo)
        {
            return CanGetChild((DocumentInfo)childInfo);
        }

        /// <summary>
        /// A null sequence is passed on as null instead of being cast, so null handling is left to
        /// GetChildren.
        /// </summary>
        IList<IDocument> ICoreObjectWithChildren<IDocument, IDocumentInfo>.GetChildren(IEnumerable<IDocumentInfo> childrenInfos)
        {
            return GetChildren(childrenInfos != null ? childrenInfos.Cast<DocumentInfo>() : null).ToList<IDocument>();
        }

        /// <summary>
        /// Uses the same null passthrough as GetChildren before the check.
        /// </summary>
        IOperationInfo ICoreObjectWithChildren<IDocument, IDocumentInfo>.CanGetChildren(IEnumerable<IDocumentInfo> childrenInfos)
        {
            return CanGetChildren(childrenInfos != null ? childrenInfos.Cast<DocumentInfo>() : null);
        }

        /// <summary>
        /// Copies the living infos into a new list typed as IDocumentInfo.
        /// </summary>
        IList<IDocumentInfo> ICoreObjectWithChildren<IDocument, IDocumentInfo>.GetLivingChildrenInfos()
        {
            return GetLivingChildrenInfos().ToList<IDocumentInfo>();
        }

        IDocumentInfo ICoreObjectWithChildren<IDocument, IDocumentInfo>.CreateChild()
        {
            return CreateChild();
        }

        IDocumentInfo ICoreObjectWithChildren<IDocument, IDocumentInfo>.CreateChild(Dictionary<string, object> parameters)
        {
            return CreateChild(parameters);
        }

        IOperationInfo ICoreObjectWithChildren<IDocument, IDocumentInfo>.CanDeleteChild(IDocumentInfo childInfo)
        {
            return CanDeleteChild((DocumentInfo)childInfo);
        }

        void ICoreObjectWithChildren<IDocument, IDocumentInfo>.DeleteChild(IDocumentInfo childInfo, bool forceDelete)
        {
            DeleteChild((DocumentInfo)childInfo, forceDelete);
        }

        IDocumentInfo ICoreObjectWithChildren<IDocument, IDocumentInfo>.MoveFrom(ICoreInfo coreInfo)
        {
            return MoveFrom(coreInfo);
        }

        IDocumentInfo ICoreObjectWithChildren<IDocument, IDocumentInfo>.CopyFrom(ICoreInfo coreInfo)
        {
            return CopyFrom(coreInfo);
        }

        #endregion

        #region IDocumentContainer

        /// <summary>
        /// Sends the interface's stream overload to the public CreateChild, which replaces null
        /// content with Stream.Null and resets the stream's position afterwards.
        /// </summary>
        IDocumentInfo IDocumentContainer.CreateChild(Dictionary<string, object> parameters, Stream content)
        {
            return this.CreateChild(parameters, content);
        }

        #endregion
    }
}
