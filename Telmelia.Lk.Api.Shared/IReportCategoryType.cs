/*
 * Translated enum with int values for report category types.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IReportCategoryType : ITranslatedEnum<int>
	{
	}
}
