/*
 * A fabrication lot is a kind of project info under a project center, adding status, provision
 * date and lot number.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System;

	using Telmelia.Lk.Api.Shared;

	public interface IFabricationLotInfo : IBaseProjectInfo, ICoreInfoWithParent<IProjectCenterInfo>, ICoreInfoWithGuid {
		IProjectStatus Status { get; }
		DateTime ProvisionDate { get; }
		string FabricationLotNumber { get; }
	}
}
