using System;
using Telmelia.Lk.Api.Client.Core.Interfaces;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared.MC.Requests;
using Telmelia.Lk.Api.Shared.SC;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// Класс, который управляет DocumentContainer
    /// </summary>
    internal class DocumentContainerManager
    {
        #region Fields

        /// <summary>
        /// Родительский объект Core
        /// </summary>
        private readonly Guid _coreObjectId;

        /// <summary>
        /// Родительский объект 
        /// </summary>
        private readonly ICoreObjectWithDocuments _parent;

        /// <summary>
        /// Слой связи с сервером
        /// </summary>
        protected readonly IApiService ApiService;

        /// <summary>
        /// Ссылка на последний автоматически отправленный контейнер
        /// </summary>
        private WeakReference<DocumentContainer> _documentContainerReference;

        #endregion

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="apiService">Слой связи с сервером</param>
        /// <param name="coreObjectId">Родительский объект Core</param>
        /// <param name="parent">Родительский объект </param>
        public DocumentContainerManager(IApiService apiService, Guid coreObjectId, ICoreObjectWithDocuments parent)
        {
            ApiService = apiService;
            _coreObjectId = coreObjectId;
            _parent = parent;
        }

        /// <summary>
        /// Получение контейнера DocumentContainer
        /// </summary>
        public DocumentContainer GetDocumentContainer()
        {
            DocumentContainer documentContainer;
            // The cached container is reused only while it is still reachable and not disposed.
            // Otherwise a new one is requested from the server, so each call after collection or
            // disposal costs a server round trip.
            if (_documentContainerReference == null || !_documentContainerReference.TryGetTarget(out documentContainer) || documentContainer.IsDisposed)
            {
                var response = ApiService.Call(x => x.GetDocumentContainer(new CoreObjectRequest { CoreObjectId = _coreObjectId }), nameof(IApiService.GetDocumentContainer));
                // The container gets the id returned by the server, not the parent's own id.
                documentContainer = new DocumentContainer(ApiService, response.NewCoreObjectId, _parent);
                // Held weakly so the manager does not keep the container alive once callers
                // release it.
                _documentContainerReference = new WeakReference<DocumentContainer>(documentContainer);
            }
            return documentContainer;
        }
    }
}
