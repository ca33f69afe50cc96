/*
 * Translated enum with int values for report categories.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IReportCategory : ITranslatedEnum<int>
	{
	}
}
