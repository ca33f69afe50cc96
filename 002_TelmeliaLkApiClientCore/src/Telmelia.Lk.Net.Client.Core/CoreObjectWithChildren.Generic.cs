using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;

namespace Telmelia.Lk.Api.Client.Core
{
  /// <summary>
  /// Provides some base functionality for all core objects.
  /// </summary>
  [SuppressMessage("ReSharper", "FunctionRecursiveOnAllPaths")]
  public abstract class CoreObjectWithChildren<TChild, TChildInfo> : CoreObjectBase, ICoreObjectWithChildren<TChild, TChildInfo>, ICoreObjectWithChildren
    where TChild : ICoreObject
    where TChildInfo : ICoreInfo
  {
    private readonly InfoListContainer<TChildInfo> _infoListContainer;

    public IList<TChildInfo> ChildrenInfos
    {
      get { return _infoListContainer.Infos; }
      protected set { _infoListContainer.Infos = value; }
    }

    protected CoreObjectWithChildren(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, bool ownsObject = true)
      : base(serviceFactory, coreObjectId, ownsObject)
    {
      _infoListContainer = new InfoListContainer<TChildInfo>(GetChildrenInfos, RefreshChildInfo);
    }

    public void DisposeChild(ICoreObject coreObject)
    {
      if (!IsParentOf(coreObject)) return;
      var coreObjectWithParent = coreObject as ICoreObjectWithParent;
      if (coreObjectWithParent == null) return;
      var parent = coreObjectWithParent.Parent;
      coreObjectWithParent.Dispose();
      DisposeChild(parent);
    }

    public bool IsParentOf(ICoreObject coreObject)
    {
      var coreObjectWithParent = coreObject as ICoreObjectWithParent;
      if (coreObjectWithParent == null) return false;
      var parent = coreObjectWithParent.Parent;
      return parent == this || IsParentOf(parent);
    }

    protected abstract IEnumerable<TChildInfo> GetChildrenInfos();

    public virtual TChildInfo RefreshChild(TChildInfo childInfo)
    {
      var freshChild = _infoListContainer.RefreshChild(childInfo);
      if (freshChild == null) throw new ChildNotFoundException("Refreshing child failed. The given child no longer exists.");
      return freshChild;
    }

    ICoreInfo ICoreObjectWithChildren.RefreshChild(ICoreInfo coreInfo)
    {
      return coreInfo is TChildInfo ? RefreshChild((TChildInfo) coreInfo) : null;
    }

    public virtual void RefreshChildren()
    {
      _infoListContainer.RefreshInfos();
    }

    public virtual IOperationInfo CanGetChild(TChildInfo childInfo)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "CanGetChild"));
    }

    public virtual TChild GetChild(TChildInfo childInfo)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "GetChild"));
    }

    public virtual IList<TChild> GetChildren(IEnumerable<TChildInfo> childrenInfos = null)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "GetChildren"));
    }

    public virtual IOperationInfo CanGetChildren(IEnumerable<TChildInfo> childrenInfos = null)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "CanGetChildren"));
    }

    public virtual IOperationInfo CanCreateChild()
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "CanCreateChild"));
    }

    public virtual IOperationInfo CanCreateChild(Dictionary<string, object> parameters)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "CanCreateChild"));
    }

    public virtual TChildInfo CreateChild()
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "CreateChild"));
    }

    public virtual TChildInfo CreateChild(Dictionary<string, object> parameters)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "CreateChild"));
    }

    public virtual IOperationInfo CanDeleteChild(TChildInfo childInfo)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "CanDeleteChild"));
    }

    public virtual void DeleteChild(TChildInfo childInfo, bool forceDelete = false)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "DeleteChild"));
    }


    protected virtual IOperationInfo CanMoveFrom(ICoreObjectPath coreObjectPath, bool verbose, bool deepCheck = true)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "CanMoveFrom"));
    }

    protected IOperationInfo CanMoveFrom(ICoreInfo coreInfo, bool verbose, bool deepCheck)
    {
      if (coreInfo == null) throw new ArgumentNullException("coreInfo", ExceptionMessages.CoreInfoIsNull(this, "CanMoveFrom"));
      return CanMoveFrom(coreInfo.AsCoreObjectPath(), verbose, deepCheck);
    }

    public virtual IOperationInfo CanMoveFrom(ICoreInfo coreInfo, bool deepCheck = true)
    {
      return CanMoveFrom(coreInfo, false, deepCheck);
    }

    protected virtual TChildInfo MoveFrom(ICoreObjectPath coreObjectPath, bool verbose)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "MoveFrom"));
    }

    protected TChildInfo MoveFrom(ICoreInfo coreInfo, bool verbose)
    {
      if (coreInfo == null) throw new ArgumentNullException("coreInfo", ExceptionMessages.CoreInfoIsNull(this, "MoveFrom"));
      return MoveFrom(coreInfo.AsCoreObjectPath(), verbose);
    }

    public virtual TChildInfo MoveFrom(ICoreInfo coreInfo)
    {
      return MoveFrom(coreInfo, false);
    }

    protected virtual IOperationInfo CanCopyFrom(ICoreObjectPath coreObjectPath, bool verbose, bool deepCheck = true)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "CanCopyFrom"));
    }

    protected IOperationInfo CanCopyFrom(ICoreInfo coreInfo, bool verbose, bool deepCheck)
    {
      if (coreInfo == null) throw new ArgumentNullException("coreInfo", ExceptionMessages.CoreInfoIsNull(this, "CanCopyFrom"));
      return CanCopyFrom(coreInfo.AsCoreObjectPath(), verbose, deepCheck);
    }

    public virtual IOperationInfo CanCopyFrom(ICoreInfo coreInfo, bool deepCheck = true)
    {
      return CanCopyFrom(coreInfo, false, deepCheck);
    }

    protected virtual TChildInfo CopyFrom(ICoreObjectPath coreObjectPath, bool verbose, Dictionary<string, object> parameters)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "CopyFrom"));
    }

    protected TChildInfo CopyFrom(ICoreInfo coreInfo, bool verbose, Dictionary<string, object> parameters)
    {
      if (coreInfo == null) throw new ArgumentNullException("coreInfo", ExceptionMessages.CoreInfoIsNull(this, "CopyFrom"));
      return CopyFrom(coreInfo.AsCoreObjectPath(), verbose, parameters);
    }

    public virtual TChildInfo CopyFrom(ICoreInfo coreInfo)
    {
      if (coreInfo == null) throw new ArgumentNullException("coreInfo", ExceptionMessages.CoreInfoIsNull(this, "CopyFrom"));
      return CopyFrom(coreInfo.AsCoreObjectPath(), false, new Dictionary<string, object>(0));
    }

    protected TChildInfo RefreshChild(Predicate<TChildInfo> predicate, object childInformation)
    {
      RefreshChildren();
      var child = ChildrenInfos.FirstOrDefault(x => predicate(x));
      if (Equals(child, default(TChildInfo)))
        throw new ChildNotFoundException("Refreshing children failed because the given child is " +
                                         string.Format("not included in the info list. Child information: {0}", childInformation));
      return child;
    }

    [SuppressMessage("ReSharper", "UnusedParameter.Local")]
    protected virtual TChildInfo RefreshChildInfo(TChildInfo childInfo)
    {
      throw new NotSupportedException("RefreshChildInfo");
    }

    public virtual IList<TChildInfo> GetLivingChildrenInfos()
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "GetLivingChildrenInfos"));
    }
  }
}
