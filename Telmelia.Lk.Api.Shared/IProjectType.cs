/*
 * Translated enum with int values for project types.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IProjectType : ITranslatedEnum<int>
	{
	}
}
