/*
 * Translated enum with int values for quotation text types.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IQuotationTextType : ITranslatedEnum<int>
	{
	}
}
