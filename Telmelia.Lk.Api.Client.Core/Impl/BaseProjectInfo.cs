/*
 * Common read-only project info over ProjectInfoData, with a project center info as parent that is
 * null when the one-argument constructor is used. The Is checks compare the data's project type id
 * with the shared ProjectType values. The As casts depend on the runtime class implementing the
 * matching interface, so the two kinds of check can answer differently for the same object.
 */
using System;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using ProjectType = Telmelia.Lk.Api.Shared.ProjectType;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal abstract class BaseProjectInfo : CoreInfoWithParent<ProjectInfoData, IProjectCenterInfo>, IBaseProjectInfo
{
    public string Name => Data.Name;

    public string Path => Data.Path;

    public Guid Guid => Data.ProjectGuid;

    public string? PersonInCharge => Data.PersonInCharge;

    public DateTime CreatedDateTime => Data.CreatedDateTime;

    public DateTime LastChangedDateTime => Data.LastChangedDateTime;

    /// <summary>
    /// With this constructor ParentInfo stays null.
    /// </summary>
    internal BaseProjectInfo(ProjectInfoData projectInfoData)
      : base(projectInfoData, null)
    { }

    internal BaseProjectInfo(ProjectInfoData projectInfoData, IProjectCenterInfo projectCenterInfo)
      : base(projectInfoData, projectCenterInfo)
    { }

    /// <summary>
    /// The result is true only when the data's type id equals the integer value of
    /// ProjectType.Project.
    /// </summary>
    bool IBaseProjectInfo.IsProjectInfo() => Data.ProjectType.Id == (int)ProjectType.Project;

    IProjectInfo IBaseProjectInfo.AsProjectInfo()
    {
      if (this is IProjectInfo projectInfo)
        return projectInfo;
      // An ArgumentException is thrown whenever the concrete class does not implement
      // IProjectInfo, whatever the data's project type is.
      throw new ArgumentException("This is not a ProjectInfo.");
    }

    bool IBaseProjectInfo.IsFabricationLotInfo() => Data.ProjectType.Id == (int)ProjectType.FabricationLot;

    IFabricationLotInfo IBaseProjectInfo.AsFabricationLotInfo()
    {
      if (this is IFabricationLotInfo fabricationLotInfo)
        return fabricationLotInfo;
      throw new ArgumentException("This is not a FabricationLotInfo.");
    }
}
