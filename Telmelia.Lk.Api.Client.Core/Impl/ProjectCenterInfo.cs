/*
 * Read-only info for a project center, exposing its type, directory name and recycle-bin flag from
 * the wrapped data and linking to the parent info through the base class.
 */
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
	internal class ProjectCenterInfo : CoreInfoWithParent<ProjectCenterInfoData, IProjectCenterInfo>, IProjectCenterInfo
	{
		public IProjectType Type => this.Data.Type;

		public string DirectoryName => this.Data.DirectoryName;

		public bool IsRecycleBin => this.Data.IsRecycleBin;

		public ProjectCenterInfo(ProjectCenterInfoData projectCenterInfoData, IProjectCenterInfo parentProjectCenterInfo) : base(projectCenterInfoData, parentProjectCenterInfo)
		{

		}
	}

}
