namespace Telmelia.Lk.Api.Client.Core {
	using System.Collections.Generic;
	using System.IO;

	public interface IDocumentContainer : ICoreObjectWithParent<ICoreObjectWithDocuments>, ICoreObjectWithChildren<IDocument, IDocumentInfo>, ICoreObjectWithSynchronizations {
		IOperationInfo CanCreateChild(IDictionary<string, object> parameters, Stream content);
		ICoreInfoResult<IDocumentInfo> CreateChild(IDictionary<string, object> parameters, Stream content);

		IOperationInfo CanCreateSymbolicLink(IDictionary<string, object> parameters);
		ICoreInfoResult<IDocumentInfo> CreateSymbolicLink(IDictionary<string, object> parameters);
	}
}
