namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    /// This enum describes the types of documents for which a list of revisions can be requested.
    /// </summary>
    public enum DocumentType : byte
    {
        /// <summary>
        /// The document of the revisions is a document file.
        /// </summary>
        Document = 0,
    }
}
