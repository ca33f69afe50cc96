/*
 * Client-side collection of the project information entries that belong to one Project. Child
 * infos are loaded from the API service using this container's Id and wrapped with the project's
 * info as parent. Calculate asks the server to run its calculation and then reloads the children
 * so the cached infos match the new results. GetCalculationRequired asks the server whether that
 * calculation is needed. The explicit interface members cast interface-typed infos to
 * ProjectInformationInfo before delegating, so an info of any other implementing type causes an
 * InvalidCastException.
 */
namespace Telmelia.Lk.Api.Client.Core
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  using Shared.Contracts.Requests;
  using Shared.Contracts.Responses;
  using Shared.Contracts.Data;
  using Exceptions;
  using Shared;
  using Shared.Contracts;
  using Utils;

  public class ProjectInformationContainer : CoreObjectWithChildren<ProjectInformation, ProjectInformationInfo>, IProjectInformationContainer
  {
    ICoreObject ICoreObjectWithParent.Parent => Parent;
    public Project Parent { get; }

    /// <summary>
    /// A null project throws ArgumentNullException, because child infos are later built from
    /// Parent.Info.
    /// </summary>
    internal ProjectInformationContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, Project parent)
      : base(serviceFactory, coreObjectId, true)
    {
      if (parent == null) throw new ArgumentNullException(nameof(parent));

      Parent = parent;
    }

    /// <summary>
    /// This is an iterator, so the service call runs only when enumeration starts, and it runs
    /// again on every new enumeration.
    /// </summary>
    protected override IEnumerable<ProjectInformationInfo> GetChildrenInfos()
    {
      // The request identifies the container by its own Id, passed in CoreInfoId.
      var projectInformationInfosResponse = CallService(x => x.GetProjectInformationInfos(new GetProjectInformationInfosRequest
      {
        CoreInfoId = Id
      }));

      foreach (ProjectInformationInfoData projectInformationInfoData in projectInformationInfosResponse.Infos)
      {
        // The project's info is given to the constructor and also assigned to ParentInfo, so each
        // child info refers back to the owning project.
        yield return new ProjectInformationInfo(projectInformationInfoData, Parent.Info) { ParentInfo = Parent.Info };
      }
    }

    public override ProjectInformationInfo RefreshChild(ProjectInformationInfo childInfo)
    {
      // A child is matched by Id alone; the predicate and the Id are passed to the base overload,
      // which does the lookup.
      return RefreshChild(x => x.Id == childInfo.Id, childInfo.Id);
    }

    /// <summary>
    /// Builds a child handle that shares this container's service factory and names this container
    /// as its parent. Subclasses can override it to supply a different instance.
    /// </summary>
    protected virtual ProjectInformation CreateNewInstance(Guid coreObjectId, ProjectInformationInfo projectInformationInfo)
    {
      return new ProjectInformation(ServiceFactory, coreObjectId, this, projectInformationInfo);
    }

    public void Calculate()
    {
      // The server-side calculation must finish before RefreshChildren. In the reverse order the
      // cached child infos would keep the values from before the calculation.
      CallService(x => x.ProjectInformationContainerCalculate(new ProjectInformationContainerCalculateRequest
      {
        CoreObjectId = Id
      }));

      RefreshChildren();
    }

    /// <summary>
    /// Each call makes a fresh service round trip; the answer is not cached.
    /// </summary>
    public Boolean GetCalculationRequired()
    {
      var containerGetCalculationRequiredResponse = CallService(x =>
        x.ProjectInformationContainerGetCalculationRequired(new ProjectInformationContainerGetCalculationRequiredRequest()
        {
          CoreObjectId = Id
        }));

      return containerGetCalculationRequiredResponse.CalculationRequired;
    }

    IProject ICoreObjectWithParent<IProject>.Parent => Parent;
    /// <summary>
    /// ToList builds a new list on each call, so changing the returned list does not change the
    /// container's children.
    /// </summary>
    IList<IProjectInformationInfo> ICoreObjectWithChildren<IProjectInformation, IProjectInformationInfo>.ChildrenInfos => ChildrenInfos.ToList();
    IProjectInformationInfo ICoreObjectWithChildren<IProjectInformation, IProjectInformationInfo>.RefreshChild(IProjectInformationInfo childInfo) => RefreshChild((ProjectInformationInfo)childInfo);
    IOperationInfo ICoreObjectWithChildren<IProjectInformation, IProjectInformationInfo>.CanGetChild(IProjectInformationInfo childInfo) => CanGetChild((ProjectInformationInfo)childInfo);
    IProjectInformation ICoreObjectWithChildren<IProjectInformation, IProjectInformationInfo>.GetChild(IProjectInformationInfo childInfo) => GetChild((ProjectInformationInfo)childInfo);
    /// <summary>
    /// A null sequence is passed on as null rather than cast; otherwise every element must be a
    /// ProjectInformationInfo.
    /// </summary>
    IList<IProjectInformation> ICoreObjectWithChildren<IProjectInformation, IProjectInformationInfo>.GetChildren(IEnumerable<IProjectInformationInfo> childrenInfos) => GetChildren(childrenInfos?.Cast<ProjectInformationInfo>()).ToList();
    IOperationInfo ICoreObjectWithChildren<IProjectInformation, IProjectInformationInfo>.CanGetChildren(IEnumerable<IProjectInformationInfo> childrenInfos) => CanGetChildren(childrenInfos?.Cast<ProjectInformationInfo>());
    IList<IProjectInformationInfo> ICoreObjectWithChildren<IProjectInformation, IProjectInformationInfo>.GetLivingChildrenInfos() => GetLivingChildrenInfos().ToList();
    IProjectInformationInfo ICoreObjectWithChildren<IProjectInformation, IProjectInformationInfo>.CreateChild() => CreateChild();
    IProjectInformationInfo ICoreObjectWithChildren<IProjectInformation, IProjectInformationInfo>.CreateChild(Dictionary<string, object> parameters) => CreateChild(parameters);
    IOperationInfo ICoreObjectWithChildren<IProjectInformation, IProjectInformationInfo>.CanDeleteChild(IProjectInformationInfo childInfo) => CanDeleteChild((ProjectInformationInfo)childInfo);
    void ICoreObjectWithChildren<IProjectInformation, IProjectInformationInfo>.DeleteChild(IProjectInformationInfo childInfo, Boolean forceDelete) => DeleteChild((ProjectInformationInfo)childInfo, forceDelete);
    IProjectInformationInfo ICoreObjectWithChildren<IProjectInformation, IProjectInformationInfo>.MoveFrom(ICoreInfo coreInfo) => MoveFrom(coreInfo);
    IProjectInformationInfo ICoreObjectWithChildren<IProjectInformation, IProjectInformationInfo>.CopyFrom(ICoreInfo coreInfo) => CopyFrom(coreInfo);
  }
}
