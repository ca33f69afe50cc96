/*
 * Creates the document container for a parent object. CreateCoreObject asks the API service for a
 * container id under the parent's Id, then passes that id and the parent to a factory delegate. By
 * default the delegate constructs a DocumentContainer directly, and the second constructor can
 * replace it.
 */
using System;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared.Contracts;
using RuntimeServices;

namespace Telmelia.Lk.Api.Client.Core
{
    internal class DocumentContainerLifetimeManager : CoreObjectLifetimeManager<DocumentContainer>
    {
        /// <summary>
        /// Factory signature that turns the service-assigned container id into an object, so
        /// callers can substitute how the container is built.
        /// </summary>
        public delegate DocumentContainer CreateDocumentContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ICoreObjectWithDocuments parent);

        private readonly ICoreObjectWithDocuments parent;
        private readonly CreateDocumentContainer createDocumentContainer;

        protected ICoreObjectWithDocuments Parent { get { return parent; } }

        public DocumentContainerLifetimeManager(IServiceFactory<IApiService> serviceFactory, ICoreObjectWithDocuments parent)
            : base(serviceFactory)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");

            this.parent = parent;
            // Default factory; the three-argument constructor runs this constructor first and then
            // replaces the delegate.
            createDocumentContainer = CreateNewDocumentContainer;
        }

        public DocumentContainerLifetimeManager(IServiceFactory<IApiService> serviceFactory, ICoreObjectWithDocuments parent, CreateDocumentContainer createDocumentContainer)
            : this(serviceFactory, parent)
        {
            this.createDocumentContainer = createDocumentContainer;
        }

        protected override DocumentContainer CreateCoreObject(IServiceFactory<IApiService> serviceFactory)
        {
            // The request carries only the parent's Id; the response's NewCoreObjectId becomes the
            // container's own id.
            var response = CallService(x => x.GetDocumentContainer(new Shared.Contracts.Requests.GetDocumentContainerRequest { CoreObjectId = Parent.Id }), default(Guid), "CreateCoreObject");

            return createDocumentContainer(serviceFactory, response.NewCoreObjectId, Parent);
        }

        private static DocumentContainer CreateNewDocumentContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ICoreObjectWithDocuments parent)
        {
            return new DocumentContainer(serviceFactory, coreObjectId, parent);
        }
    }
}
