using System.Collections.Generic;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// This class represents an object that can have children.
	/// </summary>
	public interface ICoreObjectWithChildren : ICoreObject
	{
		/// <summary>
		/// Untyped members, usable without knowing the child type; the generic interface below adds
		/// typed overloads.
		/// </summary>
		IBoolResult IsParentOf(ICoreObject coreObject);
		ICoreInfoResult<ICoreInfo> RefreshChild(ICoreInfo childInfo);
		IResult RefreshChildren();
	}

	/// <summary>
	/// This class represents an object that can have children of a given type.
	/// </summary>
	public interface ICoreObjectWithChildren<out TChild, TChildInfo> : ICoreObjectWithChildren
		where TChild : ICoreObject
		where TChildInfo : ICoreInfo
	{
		/// <summary>
		/// Gets the infos of the children.
		/// </summary>
		IList<TChildInfo> ChildrenInfos { get; }

		ICoreInfoResult<TChildInfo> RefreshChild(TChildInfo childInfo);

		IOperationInfo CanGetChild(TChildInfo childInfo);
		ICoreObjectResult<TChild> GetChild(TChildInfo childInfo);

		/// <summary>
		/// childrenInfos defaults to null; pass CanGetChildren the same argument as GetChildren so
		/// the check matches the call.
		/// </summary>
		ICoreObjectListResult<TChild> GetChildren(IEnumerable<TChildInfo> childrenInfos = null);
		IOperationInfo CanGetChildren(IEnumerable<TChildInfo> childrenInfos = null);

		ICoreInfoListResult<TChildInfo> GetLivingChildrenInfos();

		/// <summary>
		/// CreateChild has a no-argument and a parameter-dictionary overload, each with its own Can
		/// check.
		/// </summary>
		IOperationInfo CanCreateChild();
		IOperationInfo CanCreateChild(IDictionary<string, object> parameters);
		ICoreInfoResult<TChildInfo> CreateChild();
		ICoreInfoResult<TChildInfo> CreateChild(IDictionary<string, object> parameters);

		IOperationInfo CanDeleteChild(TChildInfo childInfo);
		IResult DeleteChild(TChildInfo childInfo);

		IOperationInfo CanMoveFrom(TChildInfo coreInfo);
		ICoreInfoResult<TChildInfo> MoveFrom(TChildInfo coreInfo);

		IOperationInfo CanCopyFrom(TChildInfo coreInfo);
		ICoreInfoResult<TChildInfo> CopyFrom(TChildInfo coreInfo);
	}
}
