/*
 * Translated enum with int values for elevation edit mode categories.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IElevationEditModeCategory : ITranslatedEnum<int>
	{
	}
}
