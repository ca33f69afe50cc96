/*
 * Creates, on demand, the settings container that belongs to a parent core object.
 * CreateCoreObject asks the host for the container of the parent's id. It then passes the returned
 * id and the factory to the delegate given at construction, so the caller decides which
 * ISettingContainer type is built.
 */
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using System;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class SettingContainerLifetimeManager : CoreObjectLifetimeManager<ISettingContainer>
    {
        public delegate ISettingContainer CreateSettingContainer(IServiceFactory<IApiService> serviceFactory, System.Guid coreObjectId);

        private readonly CreateSettingContainer _createSettingContainer;
        private readonly ICoreObjectWithSettings _parent;

        public SettingContainerLifetimeManager(IServiceFactory<IApiService> serviceFactory, ICoreObjectWithSettings parent, CreateSettingContainer createSettingContainer) :
            base(serviceFactory)
        {
            // The parent is required because its Id is read on every CreateCoreObject call.
            _parent = parent ?? throw new ArgumentNullException(nameof(parent));
            _createSettingContainer = createSettingContainer;
        }

        protected override ISettingContainer CreateCoreObject(IServiceFactory<IApiService> serviceFactory)
        {
            var response = CallService(x => x.GetSettingsContainer(new GetSettingsContainerRequest { CoreObjectId = _parent.Id }));
            return _createSettingContainer(serviceFactory, response.NewCoreObjectId);
        }
    }
}
