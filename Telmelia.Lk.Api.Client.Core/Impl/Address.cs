/*
 * Represents one address held by an address container, and lets callers ask the service whether
 * fields may change, apply changes and reload the cached info. The single key/value overloads wrap
 * the pair in a one-entry dictionary and pass it to the dictionary overloads. Those overloads copy
 * the parameters, or send an empty dictionary when given null, into a request with UseUi false. A
 * successful edit is followed by Refresh, which asks the parent container, through
 * CoreObjectHandler, for fresh info on this child.
 */
using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Client.Core.Utils;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal class Address :
  CoreObjectWithInfo<IAddressInfo>,
  IAddress
{
    public IAddressContainer Parent { get; }

    internal Address(IServiceFactory<Shared.Contracts.IApiService> serviceFactory, Guid coreObjectId, IAddressContainer addressContainer, IAddressInfo addressInfo)
      : base(serviceFactory, coreObjectId, addressInfo)
    {
      // Parent is required because Refresh reloads this address through it.
      Parent = addressContainer ?? throw new ArgumentNullException(nameof(addressContainer));
    }

    ICoreObject ICoreObjectWithParent.Parent => Parent;

    public override IOperationInfo CanEdit(string key, object? value)
    {
      var dictionary = new Dictionary<string, object?>
      {
        { key, value }
      };
      return CanEdit(dictionary);
    }

    public IOperationInfo CanEdit(IDictionary<string, object?> parameters)
    {
      // The request gets its own copy of the caller's dictionary, and the service's restrictions
      // come back alongside the operation code.
      var response = CallService(x => x.AddressCanEdit(new AddressCanEditRequest
      {
        CoreObjectId = Id,
        Parameters = (parameters != null) ? new Dictionary<string, object?>(parameters) : new Dictionary<string, object?>(),
        UseUi = false
      }), default(Guid), nameof(CanEdit));
      return new OperationInfo(response.OperationCode, response.Restrictions);
    }

    public override ICoreInfoResult<IAddressInfo> Edit(string key, object? value)
    {
      var dictionary = new Dictionary<string, object?>
      {
        { key, value }
      };
      return Edit(dictionary);
    }

    public ICoreInfoResult<IAddressInfo> Edit(IDictionary<string, object?> parameters)
    {
      var response = CallService(x => x.AddressEdit(new AddressEditRequest
      {
        CoreObjectId = Id,
        Parameters = (parameters != null) ? new Dictionary<string, object?>(parameters) : new Dictionary<string, object?>(),
        UseUi = false
      }), default(Guid), nameof(Edit));
      // On any non-success code the current Info is returned unchanged, so callers see the state
      // from before the edit.
      if (response.OperationCode != OperationCode.Success)
      {
        return new CoreInfoResult<IAddressInfo>(response.OperationCode, Info);
      }
      return Refresh();
    }

    public override ICoreInfoResult<IAddressInfo> Refresh()
    {
      // Info is replaced with what the parent reports for this child, and the result is always
      // Success unless the call throws.
      Info = CoreObjectHandler.RefreshChild<AddressInfo>(Parent, Info);
      return new CoreInfoResult<IAddressInfo>(OperationCode.Success, Info);
    }
}
