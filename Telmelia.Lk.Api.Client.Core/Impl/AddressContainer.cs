/*
 * Lists and opens the addresses that belong to a parent object through the service.
 * GetChildrenInfos fetches the raw address records and wraps each one in an AddressInfo linked to
 * the parent's info. GetChild asks the service for a new core object id for one address and builds
 * an Address bound to this container through CreateNewInstance. CanGetChild only asks whether that
 * would be allowed, and RefreshChild lets the base class find the matching entry by Guid.
 */
using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal class AddressContainer :
  CoreObjectWithChildren<IAddress, IAddressInfo>,
  IAddressContainer
{
    public ICoreObjectWithAddresses Parent { get; }

    ICoreObject ICoreObjectWithParent.Parent => Parent;

    public AddressContainer(IServiceFactory<Shared.Contracts.IApiService> serviceFactory, Guid coreObjectId, ICoreObjectWithAddresses parent)
      : base(serviceFactory, coreObjectId)
    {
      Parent = parent ?? throw new ArgumentNullException(nameof(parent));
    }

    public override ICoreInfoResult<IAddressInfo> RefreshChild(IAddressInfo childInfo)
    {
      // The entry is matched by Guid alone, so other fields of the passed info may be stale.
      var newChildInfo = RefreshChild(x => x.Guid == childInfo.Guid, childInfo.Guid);
      return new CoreInfoResult<IAddressInfo>(OperationCode.Success, newChildInfo);
    }

    protected override IList<IAddressInfo> GetChildrenInfos()
    {
      var response = CallService(x => x.AddressContainerGetChildrenInfos(new AddressContainerGetChildrenInfosRequest(Id)), default(Guid), nameof(GetChildrenInfos));
      var coreInfos = new List<IAddressInfo>();
      // Each AddressInfo gets the owning object's info as its parent, not this container's.
      foreach (var addressInfoData in response.Infos)
        coreInfos.Add(new AddressInfo(addressInfoData, Parent.Info));
      return coreInfos;
    }

    public override ICoreObjectResult<IAddress> GetChild(IAddressInfo addressInfo)
    {
      var response = CallService(x => x.AddressContainerGetChild(new AddressContainerGetChildRequest
      {
        CoreObjectId = Id,
        AddressGuid = addressInfo.Guid
      }), default(Guid), nameof(GetChild));
      // The Address is built from the returned id whatever the code is, and the code is passed
      // through in the result for the caller to check.
      var coreObject = CreateNewInstance(response.NewCoreObjectId, addressInfo);
      return new CoreObjectResult<IAddress>(response.OperationCode, coreObject);
    }

    public override IOperationInfo CanGetChild(IAddressInfo addressInfo)
    {
      var response = CallService(x => x.AddressContainerCanGetChild(new AddressContainerCanGetChildRequest
      {
        CoreObjectId = Id,
        AddressGuid = addressInfo.Guid
      }), default(Guid), nameof(CanGetChild));
      return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    /// <summary>
    /// This method is virtual so a subclass can supply another IAddress implementation, and each
    /// instance it creates keeps this container as its Parent.
    /// </summary>
    protected virtual IAddress CreateNewInstance(Guid coreObjectId, IAddressInfo addressInfo) => new Address(ServiceFactory!, coreObjectId, this, addressInfo);
}
