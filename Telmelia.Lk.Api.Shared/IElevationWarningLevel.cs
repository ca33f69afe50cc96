/*
 * Translated enum with int values for elevation warning levels.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IElevationWarningLevel : ITranslatedEnum<int>
	{
	}
}
