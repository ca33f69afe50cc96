/*
 * Quotation text entry with its type, its text and a total price held as a string.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IQuotationText
	{
		IQuotationTextType Type { get; }

		string Text { get; }

		string TotalPrice { get; }
	}
}
