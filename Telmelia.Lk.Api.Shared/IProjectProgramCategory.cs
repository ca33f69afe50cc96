/*
 * Translated enum with int values for project program categories.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IProjectProgramCategory : ITranslatedEnum<int>
	{
	}
}
