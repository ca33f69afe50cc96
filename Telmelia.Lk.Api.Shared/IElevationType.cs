/*
 * Translated enum with int values for elevation types.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IElevationType : ITranslatedEnum<int>
	{
	}
}
