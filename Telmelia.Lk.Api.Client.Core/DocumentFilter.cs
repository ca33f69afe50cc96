namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// Container of all filters which filter documents.
    /// </summary>
    public class DocumentFilter
    {
    }
}
