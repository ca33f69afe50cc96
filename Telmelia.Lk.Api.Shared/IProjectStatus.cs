/*
 * Translated enum with int values for project statuses.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IProjectStatus : ITranslatedEnum<int>
	{
	}
}
