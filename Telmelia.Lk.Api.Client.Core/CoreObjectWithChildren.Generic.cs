/*
 * Abstract base for core objects that hold children. It keeps a list of child infos through an
 * InfoListContainer, which is fed by the subclass's GetChildrenInfos and RefreshChildInfo. It also
 * tracks the child core objects it created, so that they are disposed along with it. Ancestry is
 * found by walking Parent links upward, and both IsParentOf and DisposeChild rely on that walk.
 * Most child operations (get, create, delete, move, copy, living infos) throw
 * NotSupportedException unless a subclass overrides them. Move and copy each come as a public
 * typed overload, a protected ICoreInfo overload that rejects null and converts the info to a
 * path, and a protected path overload that does the work.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;

namespace Telmelia.Lk.Api.Client.Core
{
  /// <summary>
  /// Provides some base functionality for all core objects.
  /// </summary>
  [SuppressMessage("ReSharper", "FunctionRecursiveOnAllPaths")]
  internal abstract class CoreObjectWithChildren<TChild, TChildInfo> : CoreObjectBase, ICoreObjectWithChildren<TChild, TChildInfo>, ICoreObjectWithChildren
    where TChild : ICoreObject
    where TChildInfo : ICoreInfo
  {
    /// <summary>
    /// Holds the cached child infos; every read and write of ChildrenInfos and every refresh goes
    /// through it.
    /// </summary>
    private readonly InfoListContainer<TChildInfo> _infoListContainer;
    /// <summary>
    /// Child objects registered by AddCoreObjectChild; the list itself is used as the lock for all
    /// access to it.
    /// </summary>
    private readonly List<ICoreObject> _coreObjectChildren = new List<ICoreObject>();

    public IList<TChildInfo> ChildrenInfos
    {
      get { return _infoListContainer.Infos; }
      protected set { _infoListContainer.Infos = value; }
    }

    protected CoreObjectWithChildren(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, bool ownsObject = true)
      : base(serviceFactory, coreObjectId, ownsObject)
    {
      // The method groups bind to the subclass overrides because the runtime type is already the
      // derived class; nothing is invoked at construction.
      _infoListContainer = new InfoListContainer<TChildInfo>(GetChildrenInfos, RefreshChildInfo);
    }

    /// <summary>
    /// Disposes a descendant, then its former parent, and so on up the chain until the next object
    /// is no longer below this one. Example: for this A, child B and grandchild C, DisposeChild(C)
    /// disposes C, then B, then stops at A because IsParentOf(A) is false.
    /// </summary>
    public void DisposeChild(ICoreObject coreObject)
    {
      if (!IsParentOf(coreObject)) return;
      var coreObjectWithParent = coreObject as ICoreObjectWithParent;
      if (coreObjectWithParent == null) return;
      // The parent is read before disposal so the upward walk can continue after the child is
      // gone.
      var parent = coreObjectWithParent.Parent;
      coreObjectWithParent.Dispose();
      DisposeChild(parent);
    }

    /// <summary>
    /// Returns true when this object appears anywhere above coreObject in the Parent chain, not
    /// only as its direct parent. Null, or an object without a parent, gives false, and an object
    /// is not its own parent.
    /// </summary>
    public bool IsParentOf(ICoreObject coreObject)
    {
      var coreObjectWithParent = coreObject as ICoreObjectWithParent;
      if (coreObjectWithParent == null) return false;
      var parent = coreObjectWithParent.Parent;
      return parent == this || IsParentOf(parent);
    }

    IBoolResult ICoreObjectWithChildren.IsParentOf(ICoreObject coreObject)
    {
      // Wraps the check as a Success result; the boolean carries the answer.
      return new BoolResult(OperationCode.Success, IsParentOf(coreObject));
    }

    /// <summary>
    /// Keeps a child created by this object, so that it is disposed with this object.
    /// </summary>
    protected void AddCoreObjectChild(ICoreObject coreObject)
    {
      lock (_coreObjectChildren) _coreObjectChildren.Add(coreObject);
      // Each child removes itself from the list when it raises Disposed, so disposed children are
      // not kept or disposed twice.
      coreObject.Disposed += x => { lock (_coreObjectChildren) _coreObjectChildren.Remove((ICoreObject) x); };
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        ICoreObject[] children;
        // A snapshot is taken because each child's Disposed handler removes it from the same list,
        // which would change the list during the loop.
        lock (_coreObjectChildren) children = _coreObjectChildren.ToArray();
        foreach (var child in children) child.Dispose();
      }
      // Children are released only on explicit disposal (disposing true), not from the finalizer.
      base.Dispose(disposing);
    }

    protected abstract IList<TChildInfo> GetChildrenInfos();

    public virtual ICoreInfoResult<TChildInfo> RefreshChild(TChildInfo childInfo)
    {
      // A null from the container is reported as a child that no longer exists.
      var freshChild = _infoListContainer.RefreshChild(childInfo);
      if (freshChild == null) throw new ChildNotFoundException("Refreshing child failed. The given child no longer exists.");
      return new CoreInfoResult<TChildInfo>(OperationCode.Success, freshChild);
    }

    ICoreInfoResult<ICoreInfo> ICoreObjectWithChildren.RefreshChild(ICoreInfo coreInfo)
    {
      // Returns null rather than throwing when coreInfo is not a TChildInfo, which includes a null
      // coreInfo.
      return coreInfo is TChildInfo ? new CoreInfoResult<ICoreInfo>(OperationCode.Success, RefreshChild((TChildInfo) coreInfo).CoreInfo) : null;
    }

    public virtual IResult RefreshChildren()
    {
      // Errors from reloading propagate; the Success result is returned only once the refresh has
      // finished.
      _infoListContainer.RefreshInfos();
      return new Result(OperationCode.Success);
    }

    public virtual IOperationInfo CanGetChild(TChildInfo childInfo)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "CanGetChild"));
    }

    public virtual ICoreObjectResult<TChild> GetChild(TChildInfo childInfo)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "GetChild"));
    }

    public virtual ICoreObjectListResult<TChild> GetChildren(IEnumerable<TChildInfo> childrenInfos = null)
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

    public virtual IOperationInfo CanCreateChild(IDictionary<string, object> parameters)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "CanCreateChild"));
    }

    public virtual ICoreInfoResult<TChildInfo> CreateChild()
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "CreateChild"));
    }

    public virtual ICoreInfoResult<TChildInfo> CreateChild(IDictionary<string, object> parameters)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "CreateChild"));
    }

    public virtual IOperationInfo CanDeleteChild(TChildInfo childInfo)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "CanDeleteChild"));
    }

    public virtual IResult DeleteChild(TChildInfo childInfo)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "DeleteChild"));
    }


    protected virtual IOperationInfo CanMoveFrom(ICoreObjectPath coreObjectPath, bool verbose)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "CanMoveFrom"));
    }

    protected IOperationInfo CanMoveFrom(ICoreInfo coreInfo, bool verbose)
    {
      if (coreInfo == null) throw new ArgumentNullException("coreInfo", ExceptionMessages.CoreInfoIsNull(this, "CanMoveFrom"));
      // The info is turned into a path so that the single path overload handles every move check.
      return CanMoveFrom(coreInfo.AsCoreObjectPath(), verbose);
    }

    public virtual IOperationInfo CanMoveFrom(TChildInfo coreInfo)
    {
      // A TChildInfo converts only to ICoreInfo, so this call goes to the overload above and a
      // null info throws ArgumentNullException.
      return CanMoveFrom(coreInfo, false);
    }

    protected virtual ICoreInfoResult<TChildInfo> MoveFrom(ICoreObjectPath coreObjectPath, bool verbose)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "MoveFrom"));
    }

    protected ICoreInfoResult<TChildInfo> MoveFrom(ICoreInfo coreInfo, bool verbose)
    {
      if (coreInfo == null) throw new ArgumentNullException("coreInfo", ExceptionMessages.CoreInfoIsNull(this, "MoveFrom"));
      return MoveFrom(coreInfo.AsCoreObjectPath(), verbose);
    }

    public virtual ICoreInfoResult<TChildInfo> MoveFrom(TChildInfo coreInfo)
    {
      return MoveFrom(coreInfo, false);
    }

    protected virtual IOperationInfo CanCopyFrom(ICoreObjectPath coreObjectPath, bool verbose)
    {
      // Supplies an empty parameter set (capacity 0) so checks without parameters share the
      // parameterised overload.
      return CanCopyFrom(coreObjectPath, verbose, new Dictionary<string, object>(0));
    }

    protected virtual IOperationInfo CanCopyFrom(ICoreObjectPath coreObjectPath, bool verbose, IDictionary<string, object> parameters)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "CanCopyFrom"));
    }

    protected IOperationInfo CanCopyFrom(ICoreInfo coreInfo, bool verbose)
    {
      if (coreInfo == null) throw new ArgumentNullException("coreInfo", ExceptionMessages.CoreInfoIsNull(this, "CanCopyFrom"));
      return CanCopyFrom(coreInfo.AsCoreObjectPath(), verbose);
    }

    public virtual IOperationInfo CanCopyFrom(TChildInfo coreInfo)
    {
      return CanCopyFrom(coreInfo, false);
    }

    protected virtual ICoreInfoResult<TChildInfo> CopyFrom(ICoreObjectPath coreObjectPath, bool verbose, IDictionary<string, object> parameters)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "CopyFrom"));
    }

    protected ICoreInfoResult<TChildInfo> CopyFrom(ICoreInfo coreInfo, bool verbose, IDictionary<string, object> parameters)
    {
      if (coreInfo == null) throw new ArgumentNullException("coreInfo", ExceptionMessages.CoreInfoIsNull(this, "CopyFrom"));
      return CopyFrom(coreInfo.AsCoreObjectPath(), verbose, parameters);
    }

    public virtual ICoreInfoResult<TChildInfo> CopyFrom(TChildInfo coreInfo)
    {
      if (coreInfo == null) throw new ArgumentNullException("coreInfo", ExceptionMessages.CoreInfoIsNull(this, "CopyFrom"));
      // The null check is repeated here because this overload goes straight to the path overload
      // with verbose false and no parameters.
      return CopyFrom(coreInfo.AsCoreObjectPath(), false, new Dictionary<string, object>(0));
    }

    protected TChildInfo RefreshChild(Predicate<TChildInfo> predicate, object childInformation)
    {
      // Reloads the whole child list before searching, so the match reflects current state rather
      // than the cache.
      RefreshChildren();
      var child = ChildrenInfos.FirstOrDefault(x => predicate(x));
      // A first match equal to default(TChildInfo) is treated as no match, and childInformation is
      // put into the message only for diagnosis.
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

    public virtual ICoreInfoListResult<TChildInfo> GetLivingChildrenInfos()
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, "GetLivingChildrenInfos"));
    }
  }
}
