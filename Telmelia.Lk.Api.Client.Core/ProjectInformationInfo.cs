/*
 * Wraps a ProjectInformationInfoData record, exposing its Guid as Id and its string dictionary as
 * Settings; it cannot be turned into a core object path.
 */
namespace Telmelia.Lk.Api.Client.Core
{
  using System;
  using System.Collections.Generic;

  using Shared.Contracts.Responses;
  using Shared.Contracts.Data;
  using Shared;

  public class ProjectInformationInfo : CoreInfo<ProjectInformationInfoData, ProjectInformationContainer, ICoreInfo>, IProjectInformationInfo
  {
    public Guid Id => Data.Guid;
    public Dictionary<String, String> Settings => Data.Data;

    internal ProjectInformationInfo(ProjectInformationInfoData projectInformationData, ICoreInfo parent)
      : base(projectInformationData, parent)
    {
    }

    public override ICoreObjectPath AsCoreObjectPath()
    {
      // Always throws, so code that builds paths from infos must not call this on project
      // information entries.
      throw new NotSupportedException();
    }
  }
}
