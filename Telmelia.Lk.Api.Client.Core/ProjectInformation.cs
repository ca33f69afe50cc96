/*
 * Client-side handle for one project information entry. It holds its owning container as parent
 * and a cached info snapshot. Refresh replaces that snapshot by passing the parent and the current
 * info to CoreObjectHandler.RefreshChild. Editing is not available: both CanEdit and Edit throw.
 * The explicit interface members forward to the typed public members.
 */
namespace Telmelia.Lk.Api.Client.Core
{
  using System;

  using Shared.Contracts.Requests;
  using Shared.Contracts.Responses;
  using Shared.Contracts.Data;
  using Exceptions;
  using Shared;
  using Shared.Contracts;
  using Utils;

  public class ProjectInformation : CoreObjectBase, IProjectInformation
  {
    public ProjectInformationContainer Parent { get; }
    ICoreObject ICoreObjectWithParent.Parent => Parent;

    public ProjectInformationInfo Info { get; private set; }
    ICoreInfo ICoreObjectWithInfo.Info => Info;

    /// <summary>
    /// Both the container and the info are required, and a null for either throws
    /// ArgumentNullException before the object can be used.
    /// </summary>
    internal ProjectInformation(
      IServiceFactory<IApiService> serviceFactory,
      Guid coreObjectId,
      ProjectInformationContainer projectInformationContainer,
      ProjectInformationInfo projectInformationInfo)
      : base(serviceFactory, coreObjectId, true)
    {
      Parent = projectInformationContainer ?? throw new ArgumentNullException(nameof(projectInformationContainer));
      Info = projectInformationInfo ?? throw new ArgumentNullException(nameof(projectInformationInfo));
    }

    public ProjectInformationInfo Refresh()
    {
      // The refreshed info is stored back into Info before it is returned, so later reads of Info
      // see the same snapshot the caller received.
      return Info = CoreObjectHandler.RefreshChild(Parent, Info);
    }

    /// <summary>
    /// Always throws NotSupportedException, so callers cannot query editability through this
    /// object.
    /// </summary>
    public IOperationInfo CanEdit(string key, object value)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, nameof(CanEdit)));
    }

    public ProjectInformationInfo Edit(string key, object value)
    {
      throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, nameof(Edit)));
    }

    /// <summary>
    /// These forwarders make interface callers see the same Parent and cached Info, and go through
    /// the same Refresh and Edit, as typed callers.
    /// </summary>
    IProjectInformationContainer ICoreObjectWithParent<IProjectInformationContainer>.Parent => Parent;
    IProjectInformationInfo ICoreObjectWithInfo<IProjectInformationInfo>.Info => Info;
    IProjectInformationInfo ICoreObjectWithInfo<IProjectInformationInfo>.Refresh() => Refresh();
    IProjectInformationInfo ICoreObjectWithInfo<IProjectInformationInfo>.Edit(string key, object value) => Edit(key, value);
  }
}
