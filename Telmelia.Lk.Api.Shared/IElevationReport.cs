/*
 * Translated enum with int values for elevation reports.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IElevationReport : ITranslatedEnum<int>
	{
	}
}
