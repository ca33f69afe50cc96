/*
 * Holds the documents of an object that implements ICoreObjectWithDocuments, such as an elevation,
 * an elevation instance or a project, and creates new documents or symbolic links in it.
 */
namespace Telmelia.Lk.Api.Client.Core {
	using System.Collections.Generic;
	using System.IO;

	public interface IDocumentContainer : ICoreObjectWithParent<ICoreObjectWithDocuments>, ICoreObjectWithChildren<IDocument, IDocumentInfo>, ICoreObjectWithSynchronizations {
		/// <summary>
		/// Creation takes its settings as a name-keyed parameter dictionary together with the
		/// initial content stream, and the Can check takes the same pair of arguments.
		/// </summary>
		IOperationInfo CanCreateChild(IDictionary<string, object> parameters, Stream content);
		ICoreInfoResult<IDocumentInfo> CreateChild(IDictionary<string, object> parameters, Stream content);

		IOperationInfo CanCreateSymbolicLink(IDictionary<string, object> parameters);
		/// <summary>
		/// A symbolic link is created from parameters alone, without a content stream, and like a
		/// document it returns an IDocumentInfo.
		/// </summary>
		ICoreInfoResult<IDocumentInfo> CreateSymbolicLink(IDictionary<string, object> parameters);

		[System.Obsolete("This method is deprecated. Please use DocumentContainer.CanCreateChild(Dictionary{string, object}) instead.")]
		IOperationInfo CanCreateDocument(string name, string suffix, Telmelia.Lk.Api.Shared.DocumentType type);
		[System.Obsolete("This method is deprecated. Please use DocumentContainer.CreateChild(Dictionary{string, object}) instead.")]
		ICoreInfoResult<IDocumentInfo> CreateDocument(string name, string suffix, Telmelia.Lk.Api.Shared.DocumentType type, Stream content);
		[System.Obsolete("This method is deprecated. Please use DocumentContainer.CanDeleteChild(DocumentInfo) instead.")]
		IOperationInfo CanDeleteDocument(IDocumentInfo documentInfo);
		[System.Obsolete("This method is deprecated. Please use DocumentContainer.DeleteChild(DocumentInfo) instead.")]
		IResult DeleteDocument(IDocumentInfo documentInfo);
	}
}
