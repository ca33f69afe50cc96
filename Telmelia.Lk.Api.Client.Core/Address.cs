/*
 * Wraps one server-side address, identified by Id, together with its parent container and a cached
 * AddressInfo snapshot. Edit checks and edits go to the API service through CallService. After an
 * edit, Refresh re-reads the info through CoreObjectHandler.RefreshChild and the parent container,
 * then replaces the cached Info. The key/value overloads wrap the pair in a one-entry dictionary
 * and call the dictionary overloads. The explicit interface members expose the same state and
 * methods under the interface types.
 */
using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Client.Core
{
    public class Address : CoreObjectBase, ICoreObjectWithParent<AddressContainer>, ICoreObjectWithInfo<AddressInfo>, IAddress
    {
        /// <summary>
        /// The base constructor validates the factory and id and registers this object under its Id
        /// before parent and info are checked here.
        /// </summary>
        internal Address(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, AddressContainer projectAddressContainer, AddressInfo projectAddressInfo)
        : base(serviceFactory, coreObjectId)
        {
            Parent = projectAddressContainer ?? throw new ArgumentNullException(nameof(projectAddressContainer));
            Info = projectAddressInfo ?? throw new ArgumentNullException(nameof(projectAddressInfo));
        }

        public AddressContainer Parent { get; }

        public AddressInfo Info { get; private set; }

        #region Explicit Interface Implementations

        ICoreObject ICoreObjectWithParent.Parent => Parent;

        ICoreInfo ICoreObjectWithInfo.Info => Info;

        #endregion Explicit Interface Implementations

        public IOperationInfo CanEdit(string key, object value)
        {
            var parameters = new Dictionary<string, object> { { key, value } };
            // The single-pair check uses the address type currently cached in Info, so checking
            // against a different type needs the dictionary overload.
            return CanEdit(parameters, Info.Type);
        }

        public IOperationInfo CanEdit(Dictionary<string, object> parameters, IAddressType type)
        {
            // Only the Restrictions of the response are kept, and Verbose is always false.
            return new OperationInfo(CallService(x =>
            x.AddressCanEdit(new AddressCanEditRequest { Parameters = parameters, Type = type, CoreObjectId = Id, Verbose = false })).Restrictions);
        }

        public AddressInfo Edit(string key, object value)
        {
            var parameters = new Dictionary<string, object> { { key, value } };
            return Edit(parameters);
        }

        public AddressInfo Edit(Dictionary<string, object> parameters)
        {
            // The edit response is discarded, so Info ends up holding what the server reports
            // after the edit, not the parameters that were sent.
            CallService(x => x.AddressEdit(new AddressEditRequest { CoreObjectId = Id, Parameters = parameters, Verbose = false }));
            return Refresh();
        }

        public AddressInfo Refresh()
        {
            // The value of the assignment is returned, so the caller gets the same instance that
            // is now cached in Info.
            return Info = CoreObjectHandler.RefreshChild(Parent, Info);
        }

        #region Explicit Interface Implementations

        IAddressContainer ICoreObjectWithParent<IAddressContainer>.Parent => Parent;

        IAddressInfo ICoreObjectWithInfo<IAddressInfo>.Info => Info;

        IAddressInfo ICoreObjectWithInfo<IAddressInfo>.Refresh() => Refresh();

        IAddressInfo ICoreObjectWithInfo<IAddressInfo>.Edit(string key, object value) => Edit(key, value);

        IAddressInfo IAddress.Edit(Dictionary<string, object> parameters) => Edit(parameters);

        #endregion Explicit Interface Implementations
    }
}
