/*
 * Translated enum with int values for project information types.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IProjectInformationType : ITranslatedEnum<int>
	{
	}
}
