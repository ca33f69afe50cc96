// ReSharper disable once CheckNamespace
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// Lists and opens the addresses of a parent object that carries addresses. Infos built from
    /// server data are linked to this container as Parent and to the parent object's info as
    /// ParentInfo.
    /// </summary>
    public class AddressContainer : CoreObjectWithChildren<Address, AddressInfo>,
        IAddressContainer
    {
        public ICoreObjectWithAddresses Parent { get; }

        public AddressContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ICoreObjectWithAddresses parent)
            : base(serviceFactory, coreObjectId)
        {
            Parent = parent ?? throw new ArgumentNullException(nameof(parent));
        }

        #region Explicit Interface Implementations

        ICoreObject ICoreObjectWithParent.Parent => Parent;

        #endregion Explicit Interface Implementations

        /// <summary>
        /// The child is matched by Guid alone, so a stale info whose other fields differ still
        /// finds its current counterpart.
        /// </summary>
        public override AddressInfo RefreshChild(AddressInfo childInfo)
        {
            return RefreshChild(x => x.Guid == childInfo.Guid, childInfo.Guid);
        }

        /// <summary>
        /// Because this is an iterator, the service call runs only when enumeration starts, and
        /// each new enumeration makes a new call. ParentInfo is read from Parent.Info at that
        /// moment.
        /// </summary>
        protected override IEnumerable<AddressInfo> GetChildrenInfos()
        {
            var response = CallService(x =>
            x.AddressContainerGetChildrenInfos(new AddressContainerGetChildrenInfosRequest(Id)));

            foreach (var projectAddressData in response.Infos)
            {
                var projectAddressInfo = new AddressInfo(projectAddressData, Parent.Info)
                {
                    Parent = this,
                };

                yield return projectAddressInfo;
            }
        }

        /// <summary>
        /// The server opens a new core object for the address and returns its id. The proxy is
        /// built with the info passed in, not with freshly fetched data.
        /// </summary>
        public override Address GetChild(AddressInfo addressInfo)
        {
            var response = CallService(x =>
            x.AddressContainerGetChild(new AddressContainerGetChildRequest
            {
                CoreObjectId = Id,
                AddressGuid = addressInfo.Guid
            }));

            // The Address constructor registers the new id in CoreObjectRegistry, so a duplicate
            // id throws InvalidOperationException there.
            return CreateNewInstance(response.NewCoreObjectId, addressInfo);
        }

        /// <summary>
        /// Asks the server in advance whether GetChild would be allowed for this address and
        /// returns its restrictions.
        /// </summary>
        public override IOperationInfo CanGetChild(AddressInfo addressInfo)
        {
            return new OperationInfo(CallService(x => x.AddressContainerCanGetChild(new AddressContainerCanGetChildRequest
            {
                CoreObjectId = Id,
                AddressGuid = addressInfo.Guid
            })).Restrictions);
        }

        /// <summary>
        /// The list of address types comes from the server on every call and is not cached.
        /// </summary>
        public IList<IAddressType> GetAddressTypes()
        {
            return CallService(x => x.GetAddressTypes(new GetAddressTypesRequest { CoreObjectId = Id })).AddressTypes;
        }

        /// <summary>
        /// Virtual so that a subclass can return its own Address type.
        /// </summary>
        protected virtual Address CreateNewInstance(Guid coreObjectId, AddressInfo addressInfo)
        {
            return new Address(ServiceFactory, coreObjectId, this, addressInfo);
        }

        #region Explicit Interface Implementations

        /// <summary>
        /// ToList copies the sequence, so callers get a snapshot that does not change as the
        /// container changes.
        /// </summary>
        IList<IAddressInfo> ICoreObjectWithChildren<IAddress, IAddressInfo>.ChildrenInfos => ChildrenInfos.ToList();

        /// <summary>
        /// The cast throws InvalidCastException when an IAddressInfo implementation other than
        /// AddressInfo is passed in.
        /// </summary>
        IAddressInfo ICoreObjectWithChildren<IAddress, IAddressInfo>.RefreshChild(IAddressInfo childInfo) => RefreshChild((AddressInfo)childInfo);

        IAddress ICoreObjectWithChildren<IAddress, IAddressInfo>.GetChild(IAddressInfo childInfo) => GetChild((AddressInfo)childInfo);

        IOperationInfo ICoreObjectWithChildren<IAddress, IAddressInfo>.CanGetChild(IAddressInfo childInfo) => CanGetChild((AddressInfo)childInfo);

        /// <summary>
        /// A null sequence passes through as null because of ?. and Cast is lazy, so an element of
        /// the wrong type fails only when it is enumerated.
        /// </summary>
        IList<IAddress> ICoreObjectWithChildren<IAddress, IAddressInfo>.GetChildren(IEnumerable<IAddressInfo> childrenInfos) => GetChildren(childrenInfos?.Cast<AddressInfo>()).ToList();

        IOperationInfo ICoreObjectWithChildren<IAddress, IAddressInfo>.CanGetChildren(IEnumerable<IAddressInfo> childrenInfos) => CanGetChildren(childrenInfos?.Cast<AddressInfo>());

        IList<IAddressInfo> ICoreObjectWithChildren<IAddress, IAddressInfo>.GetLivingChildrenInfos() => GetLivingChildrenInfos().ToList();

        IAddressInfo ICoreObjectWithChildren<IAddress, IAddressInfo>.CreateChild() => CreateChild();

        IAddressInfo ICoreObjectWithChildren<IAddress, IAddressInfo>.CreateChild(Dictionary<string, object> parameters) => CreateChild(parameters);

        IOperationInfo ICoreObjectWithChildren<IAddress, IAddressInfo>.CanDeleteChild(IAddressInfo childInfo) => CanDeleteChild((AddressInfo)childInfo);

        void ICoreObjectWithChildren<IAddress, IAddressInfo>.DeleteChild(IAddressInfo childInfo, bool forceDelete) => DeleteChild((AddressInfo)childInfo, forceDelete);

        IAddressInfo ICoreObjectWithChildren<IAddress, IAddressInfo>.MoveFrom(ICoreInfo coreInfo) => MoveFrom(coreInfo);

        IAddressInfo ICoreObjectWithChildren<IAddress, IAddressInfo>.CopyFrom(ICoreInfo coreInfo) => CopyFrom(coreInfo);

        #endregion Explicit Interface Implementations
    }
}
