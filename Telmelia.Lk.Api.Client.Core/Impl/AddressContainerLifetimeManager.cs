/*
 * Obtains the address container for a parent object whenever the base lifetime manager needs to
 * create its core object. CreateCoreObject asks the service for a container id keyed by the
 * parent's Id. It then passes that id, the service factory and the parent to the supplied
 * delegate, so whoever builds the manager chooses the concrete container type.
 */
using System;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Client.Core.Utils;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal class AddressContainerLifetimeManager : CoreObjectLifetimeManager<IAddressContainer>
{
    private readonly CreateAddressContainer _createAddressContainer;

    public ICoreObjectWithAddresses Parent { get; }

    /// <summary>
    /// The parameters match AddressContainer's constructor, so a lambda that calls that constructor
    /// fits this delegate.
    /// </summary>
    public delegate IAddressContainer CreateAddressContainer(IServiceFactory<Shared.Contracts.IApiService> serviceFactory, Guid coreObjectId, ICoreObjectWithAddresses parent);

    public AddressContainerLifetimeManager(IServiceFactory<Shared.Contracts.IApiService> serviceFactory, ICoreObjectWithAddresses parent, CreateAddressContainer createAddressContainer)
      : base(serviceFactory)
    {
      Parent = parent ?? throw new ArgumentNullException(nameof(parent));
      _createAddressContainer = createAddressContainer;
    }

    protected override IAddressContainer CreateCoreObject(IServiceFactory<Shared.Contracts.IApiService> serviceFactory)
    {
      var response = CallService(x => x.GetAddressContainer(new GetAddressContainerRequest
      {
        CoreObjectId = Parent.Id
      }), default(Guid), nameof(CreateCoreObject));
      // The parent stored in this manager becomes the new container's Parent.
      return _createAddressContainer(serviceFactory, response.NewCoreObjectId, Parent);
    }
}
