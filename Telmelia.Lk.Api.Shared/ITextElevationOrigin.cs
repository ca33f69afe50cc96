/*
 * Translated enum with int values for text elevation origins.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface ITextElevationOrigin : ITranslatedEnum<int>
	{
	}
}
