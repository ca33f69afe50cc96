/*
 * Translated enum with int values for price types.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IPriceType : ITranslatedEnum<int>
	{
	}
}
