using System;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Objekt, jehož živostí se řídí celá hierarchie objektů.
    /// </summary>
    /// <seealso cref="CoreObjectLifetimeManager{T}" />
    /// <seealso cref="ICoreObjectWithDocuments" />
    internal class DocumentContainerLifetimeManager: CoreObjectLifetimeManager<IDocumentContainer>
    {
        /// <summary>
        /// The create document container
        /// </summary>
        private readonly CreateDocumentContainer _createDocumentContainer;

        /// <summary>
        /// Delegát pro vytváření dokumentačního kontejneru.
        /// </summary>
        /// <param name="serviceFactory">The service factory.</param>
        /// <param name="coreObjectId">The core object identifier.</param>
        /// <param name="parent">The parent.</param>
        /// <returns></returns>
        public delegate IDocumentContainer CreateDocumentContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ICoreObjectWithDocuments parent);

        /// <summary>
        /// Gets the parent.
        /// </summary>
        /// <value>
        /// The parent.
        /// </value>
        protected ICoreObjectWithDocuments Parent { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentContainerLifetimeManager"/> class.
        /// </summary>
        /// <param name="serviceFactory">The service factory.</param>
        /// <param name="parent">The parent.</param>
        /// <param name="createDocumentContainer">The create document container.</param>
        /// <exception cref="System.ArgumentNullException">parent</exception>
        public DocumentContainerLifetimeManager(IServiceFactory<IApiService> serviceFactory, ICoreObjectWithDocuments parent, CreateDocumentContainer createDocumentContainer)
            : base(serviceFactory)
        {
            // Parent is checked here because CreateCoreObject reads Parent.Id and passes Parent
            // on. createDocumentContainer is not checked, so a null delegate fails only when
            // CreateCoreObject runs.
            Parent = parent ?? throw new ArgumentNullException(nameof(parent));
            _createDocumentContainer = createDocumentContainer;
        }

        /// <summary>
        /// Vytvoří objekt typu T.
        /// </summary>
        /// <param name="serviceFactory">The service factory.</param>
        /// <returns></returns>
        protected override IDocumentContainer CreateCoreObject(IServiceFactory<IApiService> serviceFactory)
        {
            // The request carries the parent's Id. The container's own Id comes back as
            // NewCoreObjectId in the response.
            var response = CallService(x => x.GetDocumentContainer(new GetDocumentContainerRequest()
            {
                CoreObjectId = Parent.Id
            }));

            // The caller's delegate builds the container from the returned Id. This manager's
            // Parent is passed as the new container's parent.
            return _createDocumentContainer(serviceFactory, response.NewCoreObjectId, Parent);
        }
    }
}
