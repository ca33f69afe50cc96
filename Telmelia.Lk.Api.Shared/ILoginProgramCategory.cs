/*
 * Translated enum with int values for login program categories.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface ILoginProgramCategory : ITranslatedEnum<int>
	{
	}
}
