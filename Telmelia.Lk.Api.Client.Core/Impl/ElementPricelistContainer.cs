/*
 * Gives client-side access to the element pricelists under a login scope: each operation sends a
 * request tagged with this container's Id and UseUi = false through CallService, then wraps the
 * response. Children infos come from one bulk data call, a child object is built from the id the
 * service returns, and a refresh defers to the base class matching by Guid.
 */
using System;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl;

using global::Telmelia.Lk.Api.Shared.Contracts;
using global::Telmelia.Lk.Api.Shared.Contracts.Requests;
using global::Telmelia.Lk.Api.Shared.Contracts.Responses;

using SharedContractsResponses = global::Telmelia.Lk.Api.Shared.Contracts.Responses;

internal class ElementPricelistContainer : CoreObjectWithChildren<IElementPricelist, IElementPricelistInfo>, IElementPricelistContainer
{
    public ILoginScope Parent { get; }

    /// <summary>
    /// The explicit implementation lets the untyped parent interface return the same ILoginScope
    /// instance.
    /// </summary>
    ICoreObject ICoreObjectWithParent.Parent => Parent;

    internal ElementPricelistContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ILoginScope parent)
        : base(serviceFactory, coreObjectId)
    {
        Parent = parent;
    }

    public override ICoreObjectResult<IElementPricelist> GetChild(IElementPricelistInfo childInfo)
    {
        var response = CallService(x => x.ElementPricelistContainerGetChild(
            new ElementPricelistContainerGetChildRequest() { ChildGuid = childInfo.Guid, CoreObjectId = Id, UseUi = false }));

        // The child gets the service-assigned id, this container as parent, and the caller's
        // childInfo as passed rather than a fetched copy.
        var child = new ElementPricelist(ServiceFactory, response.CoreObjectId, this, childInfo);
        return new CoreObjectResult<IElementPricelist>(response.OperationCode, child);
    }

    public override IOperationInfo CanGetChild(IElementPricelistInfo childInfo)
    {
        var response = CallService(x => x.ElementPricelistContainerCanGetChild(
            new ElementPricelistContainerCanGetChildRequest() { CoreObjectId = Id, UseUi = false, ChildGuid = childInfo.Guid }));
        return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    public override ICoreInfoResult<IElementPricelistInfo> RefreshChild(IElementPricelistInfo elementPricelistInfo)
    {
        var refreshedInfo = RefreshChild(x => x.Guid == elementPricelistInfo.Guid, elementPricelistInfo.Guid);
        // Always reports Ok together with whatever info the base overload located by matching
        // Guid.
        return new CoreInfoResult<IElementPricelistInfo>(OperationCode.Ok, refreshedInfo);
    }

    protected override System.Collections.Generic.IList<IElementPricelistInfo> GetChildrenInfos()
    {
        var response = CallService(x => x.ElementPricelistContainerGetChildrenData(new ElementPricelistContainerGetChildrenDataRequest
        {
            CoreObjectId = Id,
            UseUi = false
        }));

        var children = new System.Collections.Generic.List<IElementPricelistInfo>();

        // Adds one info per data record, in response order; an empty ChildrenData yields an empty
        // list.
        foreach (var childData in response.ChildrenData)
            children.Add(new ElementPricelistInfo(childData));

        return children;
    }
}
