/*
 * Creates the element pricelist container for a login scope on demand: the base lifetime manager
 * calls CreateCoreObject, which asks the service for the container's id under the parent scope and
 * passes it to a caller-supplied factory delegate.
 */
using System;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Client.Core.Impl;


internal class ElementPricelistContainerLifetimeManager : CoreObjectLifetimeManager<IElementPricelistContainer>
{
    /// <summary>
    /// This factory signature lets the creator decide which concrete container type is built from
    /// the service id and parent.
    /// </summary>
    public delegate IElementPricelistContainer CreateElementPricelistContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId,
        ILoginScope parent);

    private readonly CreateElementPricelistContainer _createElementPricelistContainer;
    protected ILoginScope Parent { get; }

    public ElementPricelistContainerLifetimeManager(IServiceFactory<IApiService> serviceFactory, ILoginScope parent,
        CreateElementPricelistContainer createElementPricelistContainer)
        : base(serviceFactory)
    {
        // A null parent fails here at construction rather than later inside CreateCoreObject,
        // which needs Parent.Id.
        Parent = parent ?? throw new ArgumentNullException(nameof(parent));
        _createElementPricelistContainer = createElementPricelistContainer;
    }

    protected override IElementPricelistContainer CreateCoreObject(IServiceFactory<IApiService> serviceFactory)
    {
        var response = CallService(x => x.LoginScopeGetElementPricelistContainer(
            new LoginScopeGetElementPricelistContainerRequest { CoreObjectId = Parent.Id }));
        return _createElementPricelistContainer(serviceFactory, response.CoreObjectId, Parent);
    }
}
