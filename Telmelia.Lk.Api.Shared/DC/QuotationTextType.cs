/*
 * Translated enum with an int Id and a Name that classifies a QuotationText entry.
 */
namespace Telmelia.Lk.Api.Shared.DC
{
    public class QuotationTextType : TranslatedEnum<int>
    {
    }
}
