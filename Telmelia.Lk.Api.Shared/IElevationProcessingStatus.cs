/*
 * Translated enum with int values for elevation processing statuses.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IElevationProcessingStatus : ITranslatedEnum<int>
	{
	}
}
