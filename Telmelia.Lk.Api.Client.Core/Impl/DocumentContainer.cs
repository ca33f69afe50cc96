using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Utils;
using Telmelia.Lk.Api.Client.Core.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Класс-коллекция документов.
    /// </summary>
    internal class DocumentContainer : CoreObjectWithChildren<IDocument, IDocumentInfo>, IDocumentContainer
    {
        /// <summary>
        /// Родительский объект системы "ЛК Инкассо".
        /// </summary>
        public ICoreObjectWithDocuments Parent { get; }

        /// <summary>
        /// The explicit implementation exposes the typed parent through the untyped
        /// ICoreObjectWithParent view.
        /// </summary>
        ICoreObject ICoreObjectWithParent.Parent
        {
            get { return Parent; }
        }

        /// <summary>
        /// Контейнер событий синхронизации текущего объекта.
		/// </summary>
        public ISynchronizationContainer SynchronizationContainer { get; }

        /// <summary>
        /// Конструктор, инициализирующий класс-коллекцию документов.
        /// </summary>
        /// <param name="serviceFactory">Фабрика методов API, через которую будут вызываться все методы.</param>
        /// <param name="coreObjectId">Идентификатор класса-коллекции документов.</param>
        /// <param name="coreObject">Родительский объект системы "ЛК Инкассо".</param>
        internal DocumentContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ICoreObjectWithDocuments coreObject)
            : base(serviceFactory, coreObjectId)
        {
            Parent = coreObject ?? throw new ArgumentNullException(nameof(coreObject));
            // This container owns the synchronization container it creates here and disposes it in
            // Dispose.
            SynchronizationContainer = new SynchronizationContainer(this);
        }

        #region Interface implementation

        #region ICoreObjectWithChildren<IDocument, IDocumentInfo> Members
        /// <summary>
        ///  Получение документа по его информации.
        /// </summary>
        /// <param name="documentInfo">Информация о документе.</param>
        /// <returns>Результат получения документа.</returns>
        public override ICoreObjectResult<IDocument> GetChild(IDocumentInfo documentInfo)
        {
            // documentInfo must not be null, since its Guid is read for the request.
            var response = CallService(x => x.DocumentContainerGetChild(new DocumentContainerGetChildRequest { CoreObjectId = Id, DocumentGuid = documentInfo.Guid }));
            // The document object is built even when the operation code reports failure. Check the
            // code before using it.
            var document = CreateNewInstance(response.NewCoreObjectId, documentInfo);

            return new CoreObjectResult<IDocument>(response.OperationCode, document);
        }

        /// <summary>
        ///  Проверка возможности выполнения операции получения дочернего объекта.
        /// </summary>
        /// <param name="documentInfo">Информация о документе.</param>
        /// <returns>Объект, содержащий результат операции и ограничения.</returns>
        public override IOperationInfo CanGetChild(IDocumentInfo documentInfo)
        {
            // UseUi is false, so the service returns restrictions instead of showing errors in its
            // UI.
            var response = CallService(x => x.DocumentContainerCanGetChild(new DocumentContainerCanGetChildRequest
            {
                CoreObjectId = Id,
                DocumentGuid = documentInfo.Guid,
                UseUi = false
            }));

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }
        #endregion

        #region IDocumentContainer Members
        /// <summary>
        /// Only DOCUMENT_NAME and DOCUMENT_SUFFIX are read, and other keys are ignored. A missing
        /// or non-string value becomes an empty string.
        /// </summary>
        public override IOperationInfo CanCreateChild(IDictionary<string, object> parameters)
        {
            // parameters must not be null, because TryGetValue on null throws.
            parameters.TryGetValue("DOCUMENT_NAME", out object nameObj);
            string nameDocument = "";
            // For example, a suffix given as an int is replaced by an empty string, not converted.
            if (nameObj is string)
            {
                nameDocument = nameObj as string;
            }

            parameters.TryGetValue("DOCUMENT_SUFFIX", out object suffixObj);
            string suffixDocument = "";
            if (suffixObj is string)
            {
                suffixDocument = suffixObj as string;
            }

            var response = CallService(x => x.DocumentContainerCanCreateChild(new DocumentContainerCanCreateChildRequest
            {
                CoreObjectId = Id,
                DocumentName = nameDocument,
                DocumentSuffix = suffixDocument,
            }));

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        ///  Проверка возможности создания документа.
        /// </summary>
        /// <param name="parameters">Параметры, необходимые для создания дочернего объекта документа.</param>
        /// <param name="content">Поток, содержащий входные данные.</param>
        /// <returns>Объект, содержащий результат операции и ограничения.</returns>
        public IOperationInfo CanCreateChild(IDictionary<string, object> parameters, Stream content)
        {
            // A null content stream is checked as an empty one.
            content = content ?? Stream.Null;

            parameters.TryGetValue("DOCUMENT_NAME", out object nameObj);
            // A non-string value yields null from the as cast, and the request below turns that
            // null into an empty string.
            string documentName = nameObj as string;

            parameters.TryGetValue("DOCUMENT_SUFFIX", out object suffixObj);
            string documentSuffix = suffixObj as string;

            // The content is serialized into the request body together with the name and suffix
            // header.
            var response = CallServiceWithMessage(x => x.DocumentContainerCanCreateChildWithStream(
                  new StreamedMessageRequest<DocumentContainerCanCreateChildRequest>()
                  {
                      Header = new DocumentContainerCanCreateChildRequest
                      {
                          CoreObjectId = Id,
                          DocumentName = documentName ?? string.Empty,
                          DocumentSuffix = documentSuffix ?? string.Empty,
                          UseUi = false
                      },
                      Body = content
                  }.Serialize()));

            // Rewinds so the same stream can be passed to CreateChild after the check.
            content.SetPosition(0);
            return new OperationInfo(response.Header.OperationCode, response.Header.Restrictions);
        }

        /// <summary>
        ///  Создание документа.
        /// </summary>
        /// <param name="parameters">Параметры, необходимые для создания дочернего объекта документа.</param>
        /// <param name="content">Поток, содержащий входные данные.</param>
        /// <returns>Объект, содержащий результат операции и информацию о документе.</returns>
        public ICoreInfoResult<IDocumentInfo> CreateChild(IDictionary<string, object> parameters, Stream content)
        {
            // A null content stream creates an empty document.
            content = content ?? Stream.Null;

            // parameters must not be null. A missing or non-string name or suffix is sent as an
            // empty string.
            parameters.TryGetValue("DOCUMENT_NAME", out object nameObj);
            string nameDocument = "";
            if (nameObj is string)
            {
                nameDocument = nameObj as string;
            }

            parameters.TryGetValue("DOCUMENT_SUFFIX", out object suffixObj);
            string suffixDocument = "";
            if (suffixObj is string)
            {
                suffixDocument = suffixObj as string;
            }

            // The content, name and suffix are sent together in one streamed message.
            var responseEnvelope = CallServiceWithMessage(x => x.DocumentContainerCreateChild(
                new StreamedMessageRequest<DocumentContainerCreateChildRequest>()
                {
                    Header = new DocumentContainerCreateChildRequest
                    {
                        CoreObjectId = Id,
                        DocumentName = nameDocument,
                        DocumentSuffix = suffixDocument,
                        UseUi = false
                    },
                    Body = content
                }.Serialize())
            );

            // Rewinds the caller's stream after sending.
            content.SetPosition(0);
            // The children are reloaded first, because the new document is not in ChildrenInfos
            // until then.
            RefreshChildren();

            // Throws ArgumentException when the returned guid is not among the refreshed children.
            // MoveFrom and CopyFrom return a null info in that case instead.
            var info = GetDocumentInfo(responseEnvelope.Header.DocumentGuid);
            return new CoreInfoResult<IDocumentInfo>(responseEnvelope.OperationCode, info);
        }
        /// <summary>
        ///  Проверка возможности создания документа.
        /// </summary>
        /// <param name="parameters">Параметры, необходимые для создания дочернего объекта документа.</param>
        /// <returns>Объект, содержащий результат операции и ограничения.</returns>
        [Obsolete("This method is deprecated. Please use DocumentContainer.CanCreateChild(Dictionary{string, object}) instead.")]
        public IOperationInfo CanCreateDocument(string name, string suffix, DocumentType type)
        {
            // Obsolete wrapper that builds the parameter dictionary from name and suffix and
            // delegates to the dictionary-based check.
            return CanCreateChild(new Dictionary<string, object> { { WellKnownEditKeys.Document.Name, name }, { WellKnownEditKeys.Document.Suffix, suffix } });
        }

        [Obsolete("This method is deprecated. Please use DocumentContainer.CreateChild(Dictionary{string, object}) instead.")]
        public ICoreInfoResult<IDocumentInfo> CreateDocument(string name, string suffix, DocumentType type, Stream content)
        {
            // Obsolete wrapper that passes the content through, where null is treated as empty.
            return CreateChild(new Dictionary<string, object> { { WellKnownEditKeys.Document.Name, name }, { WellKnownEditKeys.Document.Suffix, suffix } }, content);
        }

        [Obsolete("This method is deprecated. Please use DocumentContainer.CanDeleteChild(DocumentInfo) instead.")]
        public IOperationInfo CanDeleteDocument(IDocumentInfo documentInfo)
        {
            return CanDeleteChild(documentInfo);
        }

        [Obsolete("This method is deprecated. Please use DocumentContainer.DeleteChild(DocumentInfo) instead.")]
        public IResult DeleteDocument(IDocumentInfo documentInfo)
        {
            return DeleteChild(documentInfo);
        }

        /// <summary>
        ///  Проверка возможности создания документа.
        /// </summary>
        /// <param name="parameters">Параметры, необходимые для создания дочернего объекта документа.</param>
        /// <returns>Объект, содержащий результат операции и ограничения.</returns>
        public IOperationInfo CanCreateSymbolicLink(IDictionary<string, object> parameters)
        {
            // A null parameter dictionary is sent as empty, and otherwise a copy is sent.
            var response = CallService(x => x.DocumentContainerCanCreateShortcut(new DocumentContainerCanCreateShortcutRequest
            {
                CoreObjectId = Id,
                Parameters = parameters == null ? new Dictionary<string, object>() : new Dictionary<string, object>(parameters),
                UseUi = false
            }));

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        ///  Создание документа.
        /// </summary>
        /// <param name="parameters">Параметры, необходимые для создания дочернего объекта документа.</param>
        /// <returns>Объект, содержащий результат операции и информацию о документе.</returns>
        public ICoreInfoResult<IDocumentInfo> CreateSymbolicLink(IDictionary<string, object> parameters)
        {
            // A null parameter dictionary is sent as empty, and otherwise a copy is sent.
            var response = CallService(x => x.DocumentContainerCreateShortcut(new DocumentContainerCreateShortcutRequest
            {
                CoreObjectId = Id,
                Parameters = parameters == null ? new Dictionary<string, object>() : new Dictionary<string, object>(parameters),
                UseUi = false
            }));

            // The children are reloaded so that the new link's info can be looked up by guid. The
            // lookup throws if the guid is missing.
            RefreshChildren();

            var info = GetDocumentInfo(response.DocumentGuid);
            return new CoreInfoResult<IDocumentInfo>(response.OperationCode, info);
        }

        /// <summary>
        ///  Проверка возможности удаления документа.
        /// </summary>
        /// <param name="documentInfo">Информация о документе, который необходимо удалить.</param>
        /// <returns>Объект, содержащий результат операции и ограничения.</returns>
        public override IOperationInfo CanDeleteChild(IDocumentInfo documentInfo)
        {
            // documentInfo must not be null, since its Guid is read for the request.
            var response = CallService(x => x.DocumentContainerCanDeleteChild(new DocumentContainerCanDeleteChildRequest { CoreObjectId = Id, DocumentGuid = documentInfo.Guid }));

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        ///  Уделение документа.
        /// </summary>
        /// <param name="documentInfo">Информация о документе, который необходимо удалить.</param>
        /// <returns>Результат выполнения операции.</returns>
        public override IResult DeleteChild(IDocumentInfo documentInfo)
        {
            // The children are reloaded after deletion, so ChildrenInfos no longer lists the
            // document.
            CallService(x => x.DocumentContainerDeleteChild(new DocumentContainerDeleteChildRequest { CoreObjectId = Id, DocumentGuid = documentInfo.Guid }));
            return RefreshChildren();
        }

        /// <summary>
        ///  Проверка возможности удаления документа.
        /// </summary>
        /// <param name="coreObjectPath">Путь к документу, который необходимо удалить.</param>
        /// <param name="verbose">Флаг, показывающий необходимость отображения ошибок с использованием UI.</param>
        /// <returns>Объект, содержащий результат операции и информацию о документе.</returns>
        protected IOperationInfo CanDeleteChild(ICoreObjectPath coreObjectPath, bool verbose)
        {
            // verbose maps to UseUi: true lets the service show errors in its UI.
            if (coreObjectPath is null)
            {
                throw new ArgumentNullException(nameof(coreObjectPath), ExceptionMessages.CoreObjectPathIsNull(this, nameof(CanDeleteChild)));
            }

            // Only the path's own guid is sent to identify the document.
            var response = CallService(x => x.DocumentContainerCanDeleteChild(new DocumentContainerCanDeleteChildRequest
            {
                CoreObjectId = Id,
                DocumentGuid = coreObjectPath.GetOwnGuid(),
                UseUi = verbose
            }));

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }
        /// <summary>
        ///  Удаление документа.
        /// </summary>
        /// <param name="coreObjectPath">Путь к документу, который необходимо удалить.</param>
        /// <param name="verbose">Флаг, показывающий необходимость отображения ошибок с использованием UI.</param>
        /// <returns>Объект, содержащий результат операции и информацию о документе.</returns>
        protected IResult DeleteChild(ICoreObjectPath coreObjectPath, bool verbose)
        {
            // verbose maps to UseUi: true lets the service show errors in its UI.
            if (coreObjectPath is null)
            {
                throw new ArgumentNullException(nameof(coreObjectPath), ExceptionMessages.CoreObjectPathIsNull(this, nameof(DeleteChild)));
            }

            CallService(x => x.DocumentContainerDeleteChild(new DocumentContainerDeleteChildRequest
            {
                CoreObjectId = Id,
                DocumentGuid = coreObjectPath.GetOwnGuid(),
                UseUi = verbose
            }));

            return RefreshChildren();
        }

        /// <summary>
        ///  Проверка возможности перемещения документа в текущую коллекцию из другой коллекции.
        /// </summary>
        /// <param name="coreObjectPath">Путь к документу, который необходимо переместить.</param>
        /// <param name="verbose">Флаг, показывающий необходимость отображения ошибок с использованием UI.</param>
        /// <returns>Объект, содержащий результат операции и ограничения.</returns>
        protected override IOperationInfo CanMoveFrom(ICoreObjectPath coreObjectPath, bool verbose)
        {
            if (coreObjectPath is null)
            {
                throw new ArgumentNullException(nameof(coreObjectPath), ExceptionMessages.CoreObjectPathIsNull(this, nameof(CanMoveFrom)));
            }

            // The full path is sent because the document lives in another collection. The
            // parameter set is always empty for a move.
            var response = CallService(service => service.DocumentContainerCanMoveFrom(new DocumentContainerCanMoveFromRequest
            {
                CoreObjectId = Id,
                CoreObjectPath = coreObjectPath,
                Parameters = new Dictionary<string, object>(),
                UseUi = verbose
            }));

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        ///  Перемещение документа в текущую коллекцию из другой коллекции.
        /// </summary>
        /// <param name="coreObjectPath">Путь к документу, который необходимо переместить.</param>
        /// <param name="verbose">Флаг, показывающий необходимость отображения ошибок с использованием UI.</param>
        /// <returns>Объект, содержащий результат операции и информацию о документе.</returns>
        protected override ICoreInfoResult<IDocumentInfo> MoveFrom(ICoreObjectPath coreObjectPath, bool verbose)
        {
            if (coreObjectPath is null)
            {
                throw new ArgumentNullException(nameof(coreObjectPath), ExceptionMessages.CoreObjectPathIsNull(this, nameof(MoveFrom)));
            }

            var response = CallService(service => service.DocumentContainerMoveFrom(new DocumentContainerMoveFromRequest
            {
                CoreObjectId = Id,
                CoreObjectPath = coreObjectPath,
                Parameters = new Dictionary<string, object>(),
                UseUi = verbose
            }));

            // The children are reloaded before the lookup. If the moved document's guid is not
            // found, the returned info is null.
            RefreshChildren();

            return new CoreInfoResult<IDocumentInfo>(response.OperationCode, ChildrenInfos.FirstOrDefault(info => response.LkGuid == info.Guid));
        }

        /// <summary>
        ///  Проверка возможности копирования документа в текущую коллекцию из другой коллекции.
        /// </summary>
        /// <param name="coreObjectPath">Путь к документу, который необходимо скопировать.</param>
        /// <param name="verbose">Флаг, показывающий необходимость отображения ошибок с использованием UI.</param>
        /// <returns>Объект, содержащий результат операции и ограничения.</returns>
        protected override IOperationInfo CanCopyFrom(ICoreObjectPath coreObjectPath, bool verbose)
        {
            if (coreObjectPath is null)
            {
                throw new ArgumentNullException(nameof(coreObjectPath), ExceptionMessages.CoreObjectPathIsNull(this, nameof(CanCopyFrom)));
            }

            var response = CallService(service => service.DocumentContainerCanCopyFrom(new DocumentContainerCanCopyFromRequest
            {
                CoreObjectId = Id,
                CoreObjectPath = coreObjectPath,
                Parameters = new Dictionary<string, object>(),
                UseUi = verbose
            }));

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        ///  Копирование документа в текущую коллекцию из другой коллекции.
        /// </summary>
        /// <param name="coreObjectPath">Путь к документу, который необходимо скопировать.</param>
        /// <param name="parameters">Параметры, необходимые для операции.</param>
        /// <param name="verbose">Флаг, показывающий необходимость отображения ошибок с использованием UI.</param>
        /// <returns>Объект, содержащий результат операции и информацию о документе.</returns>
        protected override ICoreInfoResult<IDocumentInfo> CopyFrom(ICoreObjectPath coreObjectPath, bool verbose, IDictionary<string, object> parameters)
        {
            if (coreObjectPath is null)
            {
                throw new ArgumentNullException(nameof(coreObjectPath), ExceptionMessages.CoreObjectPathIsNull(this, nameof(CopyFrom)));
            }

            // Caller parameters are copied, and null becomes empty.
            var response = CallService(service => service.DocumentContainerCopyFrom(new DocumentContainerCopyFromRequest
            {
                CoreObjectId = Id,
                CoreObjectPath = coreObjectPath,
                Parameters = parameters == null ? new Dictionary<string, object>() : new Dictionary<string, object>(parameters),
                UseUi = verbose
            }));

            // The children are reloaded before the lookup. If the copy's guid is not found, the
            // returned info is null.
            RefreshChildren();

            return new CoreInfoResult<IDocumentInfo>(response.OperationCode, ChildrenInfos.FirstOrDefault(info => response.LkGuid == info.Guid));
        }

        /// <summary>
        /// Обновление информации о дочернем документе.
        /// </summary>
        /// <param name="childInfo">Информация о документе.</param>
        /// <returns>Результат загрузки обновленной информации о документе и информация о текущем документе.</returns>
        public override ICoreInfoResult<IDocumentInfo> RefreshChild(IDocumentInfo childInfo)
        {
            // Matches the child by Guid, so childInfo must not be null.
            var refreshedInfo = RefreshChild(x => x.Guid == childInfo.Guid, childInfo.Guid);

            return new CoreInfoResult<IDocumentInfo>(OperationCode.Success, refreshedInfo);
        }

        #endregion

        #endregion

        #region Overrided members
        /// <summary>
        /// Получение списка информации о дочерних документах.
        /// </summary>
        /// <returns>Список информации о документах.</returns>
        protected override IList<IDocumentInfo> GetChildrenInfos()
        {
            var response = CallService(x => x.DocumentContainerGetChildrenInfos(new DocumentContainerGetChildrenInfosRequest(Id)));

            var infos = new List<IDocumentInfo>();
            foreach (var info in response.Infos)
            {
                // Each info is bound to Parent.Info, so the parent's info must be available when
                // the children are listed.
                infos.Add(new DocumentInfo(info, Parent.Info));
            }

            return infos;
        }
        #endregion

        #region Protected members
        /// <summary>
        /// Создание новой инстанции класса документа.
        /// </summary>
        /// <param name="coreObjectId">Идентификатор документа.</param>
        /// <param name="documentInfo">Информация о документе.</param>
        /// <returns>Инстанция класса документа.</returns>
        protected virtual IDocument CreateNewInstance(Guid coreObjectId, IDocumentInfo documentInfo)
        {
            // Virtual so that derived containers can return their own document type.
            return new Document(ServiceFactory, coreObjectId, this, documentInfo);
        }


        /// <summary>
        /// Освобождение управляемых ресурсов класса коллекции документов.
        /// Отвязка событий документов от классов-подписчиков.
        /// </summary>
        /// <param name="disposing">Флаг, обозначающий, что состояние был переведен в состояние "Освобождено" программно.</param>
        protected override void Dispose(bool disposing)
        {
            // The owned synchronization container is disposed only on an explicit Dispose, and the
            // base then releases the rest.
            if (disposing)
            {
                SynchronizationContainer.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Private members
        /// <summary>
        /// Linear search of the cached ChildrenInfos. Call it after RefreshChildren, or a newly
        /// created guid will not be found.
        /// </summary>
        private IDocumentInfo GetDocumentInfo(Guid documentGuid)
        {
            foreach(var info in ChildrenInfos)
            {
                if(info.Guid == documentGuid)
                {
                    return info;
                }
            }

            // Reached when no child matches, including the case where the list is empty.
            throw new ArgumentException($"Document ({documentGuid}) is not included in the info list.");
        }
        #endregion
    }
}
