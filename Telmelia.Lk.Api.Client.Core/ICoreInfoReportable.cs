/*
 * Info with a Guid, used as key in ISelectedForReportsResult.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface ICoreInfoReportable : ICoreInfoWithGuid {
	}
}
