/*
 * Quotation text entry pairing a typed text with its total price, which is held as a string.
 */
namespace Telmelia.Lk.Api.Shared.DC
{
    public class QuotationText
    {
        public QuotationTextType Type { get; set; }

        public string Text { get; set; }

        public string TotalPrice { get; set; }
    }
}
