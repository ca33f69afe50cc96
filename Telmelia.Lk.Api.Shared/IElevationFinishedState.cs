/*
 * Translated enum with int values for elevation finished states.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IElevationFinishedState : ITranslatedEnum<int>
	{
	}
}
