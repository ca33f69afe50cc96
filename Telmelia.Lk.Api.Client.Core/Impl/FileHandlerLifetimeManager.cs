/*
 * Creates file handlers on demand for a login scope. It asks the service to open a handler under
 * the scope's Id, then builds the client object through the injected factory delegate.
 */
using System;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class FileHandlerLifetimeManager : CoreObjectLifetimeManager<IFileHandler>
    {
        private readonly CreateFileHandler _createFileHandler;

        protected ILoginScope Parent { get; }

        public FileHandlerLifetimeManager(IServiceFactory<IApiService> serviceFactory, ILoginScope parent, CreateFileHandler createFileHandler) : base(serviceFactory)
        {
            Parent = parent ?? throw new ArgumentNullException(nameof(parent));
            _createFileHandler = createFileHandler;
        }

        /// <summary>
        /// This is the base manager's creation hook. The new handler gets the service-assigned
        /// NewCoreObjectId and this manager's Parent, so it belongs to the same login scope.
        /// </summary>
        protected override IFileHandler CreateCoreObject(IServiceFactory<IApiService> serviceFactory)
        {
            var response = CallService(service => service.LoginScopeGetFileHandler(new LoginScopeGetFileHandlerRequest { CoreObjectId = Parent.Id, UseUi = false }), callerMethod: nameof(CreateCoreObject));
            return _createFileHandler(serviceFactory, response.NewCoreObjectId, Parent);
        }

        /// <summary>
        /// This signature matches the parameters of FileHandler's constructor.
        /// </summary>
        public delegate IFileHandler CreateFileHandler(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ILoginScope parent);
    }
}
