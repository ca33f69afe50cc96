/*
 * A stored document inside an IDocumentContainer; its content can be read as a stream, optionally
 * with write access, or replaced from a stream, and each action has a matching Can check.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.IO;
	using System;

	public interface IDocument : ICoreObjectWithParent<IDocumentContainer>, ICoreObjectWithInfo<IDocumentInfo> {
		[Obsolete("This method is obsolete. Please use IDocumentCanGetContent(bool) instead.")]
		IOperationInfo CanGetContent();
		IOperationInfo CanGetContent(bool writeAccess);
		IStreamResult GetContent(bool writeAccess);

		[Obsolete("This method is obsolete. Please use IDocument.CanSetContent(Stream) instead.")]
		IOperationInfo CanSetContent();

		IOperationInfo CanSetContent(Stream stream);
		IResult SetContent(Stream stream);
	}
}
