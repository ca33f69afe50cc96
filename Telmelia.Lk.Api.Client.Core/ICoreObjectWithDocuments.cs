namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Extends ICoreObjectWithInfo, so an object with documents always exposes Info.
	/// </summary>
	public interface ICoreObjectWithDocuments : ICoreObjectWithInfo
	{
		/// <summary>
		/// Gets the collection of documents.
		/// </summary>
		IDocumentContainer DocumentContainer { get; }
	}
}
