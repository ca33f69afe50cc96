/*
 * Builds the estimation data set container for a login scope. The CoreObjectLifetimeManager base
 * calls the CreateCoreObject override, which asks the service for the container's core object id
 * under the scope's id. It then hands that id, the service factory and the scope to a creation
 * delegate supplied by the caller, so the caller decides which container type is built.
 */
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Client.Core.Utils;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Der LifetimeManager der <see cref="EstimationDataSetContainer"/>.
    /// </summary>
    internal class EstimationDataSetContainerLifetimeManager : CoreObjectLifetimeManager<IEstimationDataSetContainer>
    {
        /// <summary>
        /// Delegat in welchem eine Method definiert ist, die einen <see cref="IEstimationDataSetContainer"/> erstellt.
        /// </summary>
        /// <param name="serviceFactory"><see cref="IServiceFactory{IApiService}"/></param>
        /// <param name="coreObjectId">Die CoreObjectId</param>
        /// <param name="parent">Das Login Scope Objekt.</param>
        /// <returns>Eine Instanz von <see cref="IEstimationDataSetContainer"/>.</returns>
        public delegate IEstimationDataSetContainer CreateEstimationDataSetContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ILoginScope parent);

        /// <summary>
        /// Used only by CreateCoreObject. The constructor does not check it for null, so a null
        /// delegate fails only when CreateCoreObject runs.
        /// </summary>
        private readonly CreateEstimationDataSetContainer _createEstimationDataSetContainer;

        protected ILoginScope Parent { get; }

        public EstimationDataSetContainerLifetimeManager(IServiceFactory<IApiService> serviceFactory, ILoginScope parent, CreateEstimationDataSetContainer createEstimationDataSetContainer) 
            : base(serviceFactory)
        {
            // Required because its Id addresses the service request and it becomes the new
            // container's parent.
            Parent = parent ?? throw new ArgumentNullException(nameof(parent));
            _createEstimationDataSetContainer = createEstimationDataSetContainer;
        }

        protected override IEstimationDataSetContainer CreateCoreObject(IServiceFactory<IApiService> serviceFactory)
        {
            // The service supplies only the container's id; the container object itself is built
            // locally by the delegate.
            LoginScopeGetEstimationDataSetContainerResponse response = CallService(x => x.LoginScopeGetEstimationDataSetContainer(new LoginScopeGetEstimationDataSetContainerRequest
            {
                CoreObjectId = Parent.Id
            }));
            return _createEstimationDataSetContainer(serviceFactory, response.CoreObjectId, Parent);
        }
    }
}
