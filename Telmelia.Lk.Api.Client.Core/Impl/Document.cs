/*
 * Acts as a client-side proxy for one document held in a container. Each check or action method
 * sends a request keyed by this object's Id through CallService or CallServiceWithMessage, then
 * wraps the reply's operation code, and restrictions where present, in a result object. Edit
 * reloads the cached Info only after the server reports success. Content transfers go through
 * serialized messages. Stream uploads call SetPosition(0) on the caller's stream afterwards.
 * Requests that set UseUi always set it to false.
 */
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Utils;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
	internal class Document : CoreObjectWithInfo<IDocumentInfo>, IDocument
	{
		/// <inheritdoc/>
		public new IDocumentContainer Parent { get; }
		ICoreObject ICoreObjectWithParent.Parent => Parent;

		internal Document(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, IDocumentContainer documentContainer, IDocumentInfo documentInfo)
			: base(serviceFactory, coreObjectId, documentInfo)
		{
			// A null container fails at construction, because Refresh reads the info through
			// Parent.
			Parent = documentContainer ?? throw new ArgumentNullException(nameof(documentContainer));
		}

		/// <inheritdoc/>
		public override ICoreInfoResult<IDocumentInfo> Refresh()
		{
			// The info is reloaded through the parent container rather than by a direct document
			// request, and the cached Info is replaced.
			Info = CoreObjectHandler.RefreshChild<DocumentInfo>(Parent, Info);

			// The result always carries OperationCode.Ok, whatever the reload returned.
			return new CoreInfoResult<IDocumentInfo>(OperationCode.Ok, Info);
		}

		#region Edit

		/// <inheritdoc/>
		public override IOperationInfo CanEdit(string key, object? value)
		{
			var response = CallService(x => x.DocumentCanEdit(new DocumentCanEditRequest { CoreObjectId = Id, Key = key, Value = value, UseUi = false }));
			
			return new OperationInfo(response.OperationCode, response.Restrictions);
		}

		/// <inheritdoc/>
		public override ICoreInfoResult<IDocumentInfo> Edit(string key, object? value)
		{
			var response = CallService(x => x.DocumentEdit(new DocumentEditRequest { CoreObjectId = Id, Key = key, Value = value, UseUi = false }));

			// Only OperationCode.Success counts as success here. Any other code returns the old
			// cached Info without a reload.
			if (response.OperationCode != OperationCode.Success)
			{
				return new CoreInfoResult<IDocumentInfo>(response.OperationCode, Info);
			}

			// On success the result holds freshly reloaded info, so the returned code becomes Ok
			// rather than Success.
			return Refresh();
		}

		#endregion

		#region GetContent

		/// <inheritdoc/>
		public IOperationInfo CanGetContent()
		{
			// Unlike the overload below, this leaves WriteAccess at its default.
			var response = CallService(x => x.DocumentCanGetContent(new DocumentCanGetContentRequest { CoreObjectId = Id }));

			return new OperationInfo(response.OperationCode, response.Restrictions);
		}

		/// <inheritdoc/>
		public IOperationInfo CanGetContent(bool writeAccess)
		{
			var response = CallService(x => x.DocumentCanGetContent(new DocumentCanGetContentRequest { CoreObjectId = Id, WriteAccess = writeAccess }));

			return new OperationInfo(response.OperationCode, response.Restrictions);
		}

		/// <inheritdoc/>
		public IStreamResult GetContent(bool writeAccess)
		{
			var response = CallServiceWithMessage(x => x.DocumentGetContent(new MessageRequest<DocumentGetContentRequest>
			{
				Header = new DocumentGetContentRequest { CoreObjectId = Id, UseUi = false, WriteAccess = writeAccess }
			}.Serialize()));

			// The whole response is wrapped in a MessageStream, and the caller reads the content
			// from it.
			return new StreamResult(response.Header.OperationCode, new MessageStream(response));
		}

		#endregion

		#region SetContent

		/// <inheritdoc/>
		public IOperationInfo CanSetContent()
		{
			var response = CallService(x => x.DocumentCanSetContent(new DocumentCanSetContentRequest { CoreObjectId = Id }));

			return new OperationInfo(response.OperationCode, response.Restrictions);
		}

		/// <inheritdoc/>
		public IOperationInfo CanSetContent(Stream stream)
		{
			// A null stream becomes Stream.Null, so the body is sent with a size of 0.
			stream = stream ?? Stream.Null;

			var response = CallServiceWithMessage(x => x.DocumentCanSetContentWithStream(new StreamedMessageRequest<DocumentCanSetContentRequest>
			{
				Header = new DocumentCanSetContentRequest { CoreObjectId = Id, UseUi = false },
				Body = stream,
				BodySize = stream.Length
			}.Serialize()));

			// The caller's stream is set back to position 0 after upload, so it can be reused, for
			// example in SetContent.
			stream.SetPosition(0);

			return new OperationInfo(response.Header.OperationCode, response.Header.Restrictions);
		}

		/// <inheritdoc/>
		public IResult SetContent(Stream stream)
		{
			stream = stream ?? Stream.Null;

			var response = CallServiceWithMessage(x => x.DocumentSetContent(new StreamedMessageRequest<DocumentSetContentRequest>
			{
				Header = new DocumentSetContentRequest { CoreObjectId = Id, UseUi = false },
				Body = stream,
				BodySize = stream.Length
			}.Serialize()));

			stream.SetPosition(0);

			// The code is read from the response itself rather than its Header, and no
			// restrictions are returned.
			return new Result(response.OperationCode);
		}

		#endregion
	}
}
