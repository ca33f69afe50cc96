/*
 * Describes an instance: description, location in the object and fabrication lot; it can be linked
 * and reported.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IElevationInstanceInfo : ICoreInfoWithParent<IElevationInfo>, ICoreInfoWithGuid, ICoreInfoLinkable, ICoreInfoReportable {
		string Description { get; }
		string LocationInObject { get; }
		string AssignedFabricationLot { get; }
	}
}
