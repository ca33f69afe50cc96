/*
 * Translated enum with int values for languages.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface ILanguage : ITranslatedEnum<int>
	{
	}
}
