/*
 * Marker interface for report data; declares no members.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IReportData
	{
	}
}
