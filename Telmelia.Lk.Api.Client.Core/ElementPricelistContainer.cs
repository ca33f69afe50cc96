/*
 * Client-side proxy for the pricelist container under a login scope: each operation sends a
 * request stamped with this object's Id through the API service and turns the reply into client
 * objects. Listing goes through GetChildrenInfos, which builds info objects pointing back here as
 * their parent; GetChild then turns one such info into an ElementPricelist bound to a
 * server-issued id. The explicit interface members take interface-typed infos, cast them to the
 * concrete types and hand them to the typed overloads. Macro packages and preview images come back
 * as streams.
 */
using Telmelia.Lk.Api.Client.Core.Interfaces;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Telmelia.Lk.Api.Client.Core
{
	public class ElementPricelistContainer : CoreObjectWithChildren<ElementPricelist, ElementPricelistInfo>, ICoreObjectWithParent<LoginScope>, ICoreObjectWithParent, ICoreObject, INotifyingDisposable, System.IDisposable, IElementPricelistContainer, ICoreObjectWithParent<ILoginScope>, ICoreObjectWithChildren<IElementPricelist, IElementPricelistInfo>, ICoreObjectWithChildren
	{
		/// <summary>
		/// Set once by the constructor and never reassigned; the explicit Parent members below all
		/// return this same LoginScope.
		/// </summary>
		public new LoginScope Parent
		{
			get;
		}

		ICoreObject ICoreObjectWithParent.Parent
		{
			get
			{
				return Parent;
			}
		}

		internal ElementPricelistContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, LoginScope parent)
			: base(serviceFactory, coreObjectId, true)
		{
			Parent = parent;
		}

		/// <summary>
		/// The reply carries a separate core object id for the child, and the new ElementPricelist
		/// is built with that id rather than this container's Id, with this container as its parent
		/// and the caller's info attached unchanged.
		/// </summary>
		public override ElementPricelist GetChild(ElementPricelistInfo childInfo)
		{
			ElementPricelistContainerGetChildResponse elementPricelistContainerGetChildResponse = CallService(x => x.ElementPricelistContainerGetChild(new ElementPricelistContainerGetChildRequest
			{
				ChildGuid = childInfo.Guid,
				CoreObjectId = Id,
				Verbose = false
			}));
			return new ElementPricelist(ServiceFactory, elementPricelistContainerGetChildResponse.CoreObjectId, this, childInfo);
		}

		/// <summary>
		/// Only the server's Restrictions are kept and wrapped in an OperationInfo; no child object
		/// is created.
		/// </summary>
		public override IOperationInfo CanGetChild(ElementPricelistInfo childInfo)
		{
			return new OperationInfo(CallService(x => x.ElementPricelistContainerCanGetChild(new ElementPricelistContainerCanGetChildRequest
			{
				CoreObjectId = Id,
				Verbose = false,
				ChildGuid = childInfo.Guid
			})).Restrictions);
		}

		/// <summary>
		/// Matching is by Guid, not by reference, so a stale copy of an info with the same Guid
		/// still finds its fresh counterpart.
		/// </summary>
		public override ElementPricelistInfo RefreshChild(ElementPricelistInfo elementPricelistInfo)
		{
			return RefreshChild((ElementPricelistInfo x) => x.Guid == elementPricelistInfo.Guid, elementPricelistInfo.Guid);
		}

		/// <summary>
		/// The request header is wrapped in a MessageRequest and serialized before the call, with
		/// an empty Guid and the operation name passed alongside. The resulting MessageStream is
		/// not kept here, so the caller holds the only reference and should dispose it.
		/// </summary>
		public Stream GetMacroPackage(string macroName)
		{
			return new MessageStream(this.CallServiceWithMessage((IApiService x) => x.ElementPricelistContainerGetMacroPackage(new Shared.Contracts.Requests.MessageRequest<ElementPricelistContainerGetMacroPackageRequest>
			{
				Header = new ElementPricelistContainerGetMacroPackageRequest
				{
					MacroName = macroName,
					CoreObjectId = Id,
					Verbose = false
				}
			}.Serialize()), default(Guid), "GetMacroPackage"));
		}

		/// <summary>
		/// Same request shape as GetMacroPackage, only the header type and name field differ.
		/// </summary>
		public Stream GetPreviewImage(string previewImageName)
		{
			return new MessageStream(this.CallServiceWithMessage((IApiService x) => x.ElementPricelistContainerGetPreviewImage(new Shared.Contracts.Requests.MessageRequest<ElementPricelistContainerGetPreviewImageRequest>
			{
				Header = new ElementPricelistContainerGetPreviewImageRequest
				{
					PreviewImageName = previewImageName,
					CoreObjectId = Id,
					Verbose = false
				}
			}.Serialize()), default(Guid), "GetPreviewImage"));
		}

		/// <summary>
		/// As an iterator this runs lazily: the service call happens on first enumeration, not when
		/// the method is called, and enumerating twice calls the service twice.
		/// </summary>
		protected override IEnumerable<ElementPricelistInfo> GetChildrenInfos()
		{
			ElementPricelistContainerGetChildrenDataResponse elementPricelistContainerGetChildrenDataResponse = CallService(x => x.ElementPricelistContainerGetChildrenData(new ElementPricelistContainerGetChildrenDataRequest
			{
				CoreObjectId = Id,
				Verbose = false
			}));
			foreach (Shared.Contracts.Data.ElementPricelistInfoData childData in elementPricelistContainerGetChildrenDataResponse.ChildrenData)
			{
				// Parent is set here because the info constructor only takes the data, so every
				// listed info is tied to this container.
				yield return new ElementPricelistInfo(childData)
				{
					Parent = this
				};
			}
		}
		ILoginScope ICoreObjectWithParent<ILoginScope>.Parent => this.Parent;

		/// <summary>
		/// ToList builds a new list on each access, so adding or removing items in the returned
		/// list does not change the base collection.
		/// </summary>
		IList<IElementPricelistInfo> ICoreObjectWithChildren<IElementPricelist, IElementPricelistInfo>.ChildrenInfos => base.ChildrenInfos.ToList<IElementPricelistInfo>();

		/// <summary>
		/// An info that is not an ElementPricelistInfo fails the cast with InvalidCastException, as
		/// in every casting member below.
		/// </summary>
		IElementPricelistInfo ICoreObjectWithChildren<IElementPricelist, IElementPricelistInfo>.RefreshChild(IElementPricelistInfo childInfo)
		{
			return RefreshChild((ElementPricelistInfo)childInfo);
		}

		IElementPricelist ICoreObjectWithChildren<IElementPricelist, IElementPricelistInfo>.GetChild(IElementPricelistInfo childInfo)
		{
			return GetChild((ElementPricelistInfo)childInfo);
		}

		IOperationInfo ICoreObjectWithChildren<IElementPricelist, IElementPricelistInfo>.CanGetChild(IElementPricelistInfo childInfo)
		{
			return CanGetChild((ElementPricelistInfo)childInfo);
		}

		IList<IElementPricelist> ICoreObjectWithChildren<IElementPricelist, IElementPricelistInfo>.GetChildren(IEnumerable<IElementPricelistInfo> childrenInfos)
		{
			// A null sequence stays null through the ?. and reaches the base GetChildren as null;
			// otherwise each element is cast lazily during that call.
			return GetChildren(childrenInfos?.Cast<ElementPricelistInfo>()).ToList<IElementPricelist>();
		}

		IOperationInfo ICoreObjectWithChildren<IElementPricelist, IElementPricelistInfo>.CanGetChildren(IEnumerable<IElementPricelistInfo> childrenInfos)
		{
			return CanGetChildren(childrenInfos?.Cast<ElementPricelistInfo>());
		}

		IList<IElementPricelistInfo> ICoreObjectWithChildren<IElementPricelist, IElementPricelistInfo>.GetLivingChildrenInfos()
		{
			return GetLivingChildrenInfos().ToList<IElementPricelistInfo>();
		}

		IElementPricelistInfo ICoreObjectWithChildren<IElementPricelist, IElementPricelistInfo>.CreateChild()
		{
			return CreateChild();
		}

		IElementPricelistInfo ICoreObjectWithChildren<IElementPricelist, IElementPricelistInfo>.CreateChild(Dictionary<string, object> parameters)
		{
			return CreateChild(parameters);
		}

		IOperationInfo ICoreObjectWithChildren<IElementPricelist, IElementPricelistInfo>.CanDeleteChild(IElementPricelistInfo childInfo)
		{
			return CanDeleteChild((ElementPricelistInfo)childInfo);
		}

		void ICoreObjectWithChildren<IElementPricelist, IElementPricelistInfo>.DeleteChild(IElementPricelistInfo childInfo, bool forceDelete)
		{
			DeleteChild((ElementPricelistInfo)childInfo, forceDelete);
		}

		IElementPricelistInfo ICoreObjectWithChildren<IElementPricelist, IElementPricelistInfo>.MoveFrom(ICoreInfo coreInfo)
		{
			return MoveFrom(coreInfo);
		}

		IElementPricelistInfo ICoreObjectWithChildren<IElementPricelist, IElementPricelistInfo>.CopyFrom(ICoreInfo coreInfo)
		{
			return CopyFrom(coreInfo);
		}
	}
}
