/*
 * Client-side proxy for a file handler object held by the API service. Each method builds a
 * request carrying a directory or file location plus this object's Id, sends it through the
 * inherited service-call helpers, and wraps the reply's operation code in a result. The Can…
 * methods ask whether an operation is allowed and return any restrictions, while GetFile,
 * GetContent and SetContent carry it out. Content reads come back as a stream over the response
 * message, and content writes send the caller's stream as the request body.
 */
using System;
using System.IO;
using System.ServiceModel;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Utils;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class FileHandler : CoreObjectBase, IFileHandler
    {
        internal FileHandler(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ILoginScope parent)
            : base(serviceFactory, coreObjectId)
        {
            // A handler always has a login scope, which is exposed both as the typed Parent and
            // through ICoreObjectWithParent.
            Parent = parent ?? throw new ArgumentNullException(nameof(parent), $"Cannot create {nameof(FileHandler)}. Argument is null.");
        }

        ICoreObject ICoreObjectWithParent.Parent => Parent;
        public ILoginScope Parent { get; }

        public IOperationInfo CanGetFile(IDirectoryData directoryData, string name)
        {
            // CoreObjectId = Id tells the service which handler instance to act on, and every
            // request in this class sets UseUi = false.
            var response = CallService(x => x.FilehandlerCanGetFile(new FilehandlerCanGetFileRequest() { Uri = directoryData.Uri, Name = name, CoreObjectId = Id, UseUi = false }), callerMethod: nameof(CanGetFile));
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        public IFileDataResult GetFile(IDirectoryData directoryData, string name)
        {
            var response = CallService(x => x.FileHandlerGetFile(new FileHandlerGetFileRequest() { Uri = directoryData.Uri, Name = name, CoreObjectId = Id, UseUi = false }), callerMethod: nameof(GetFile));
            return new FileDataResult(response.OperationCode, response.FileData);
        }

        public IOperationInfo CanGetContent(IFileData fileData)
        {
            var response = CallService(x => x.FileHandlerCanGetContent(new FileHandlerCanGetContentRequest() { FilePath = fileData.Path, Uri = fileData.Uri, CoreObjectId = Id, UseUi = false }), callerMethod: nameof(CanGetContent));
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        public IStreamResult GetContent(IFileData fileData)
        {
            // Only the request header is serialized here; the response message is handed to
            // MessageStream, so the returned stream draws its bytes from that message.
            var message = CallServiceWithMessage(service => service.FileHandlerGetContent(new Shared.Contracts.Requests.MessageRequest<FileHandlerGetContentRequest>
            {
                Header = new FileHandlerGetContentRequest { FilePath = fileData.Path, Uri = fileData.Uri, CoreObjectId = Id, UseUi = false }
            }.Serialize()), callerMethod: nameof(GetContent));
            var content = new MessageStream(message);
            return new StreamResult(message.Header.OperationCode, content);
        }
       
        public IOperationInfo CanSetContent(IFileData fileData, Stream content)
        {
            // A null stream becomes Stream.Null, whose Length is 0, so the request goes out with
            // an empty body and BodySize 0 instead of failing on content.Length.
            content = content ?? Stream.Null;
            var response = CallServiceWithMessage(x => x.FileHandlerCanSetContent(new StreamedMessageRequest<FileHandlerCanSetContentRequest> { Header = new FileHandlerCanSetContentRequest() { FilePath = fileData.Path, FileName = fileData.Name, Uri = fileData.Uri, CoreObjectId = Id, UseUi = false }, Body = content, BodySize = content.Length }.Serialize()), callerMethod: nameof(CanSetContent));
            // The stream is put back to position 0 after the call, so the same stream can then be
            // passed to SetContent or read again by the caller.
            content.SetPosition(0);
            return new OperationInfo(response.Header.OperationCode, response.Header.Restrictions);
        }

        public IFileDataResult SetContent(IFileData fileData, Stream content)
        {
            content = content ?? Stream.Null;
            var response = CallServiceWithMessage(x => x.FileHandlerSetContent(new StreamedMessageRequest<FileHandlerSetContentRequest> { Header = new FileHandlerSetContentRequest() { FilePath = fileData.Path, FileName = fileData.Name, Uri = fileData.Uri, CoreObjectId = Id, UseUi = false }, Body = content, BodySize = content.Length }.Serialize()), callerMethod: nameof(SetContent));
            content.SetPosition(0);
            // The returned file data comes from the response header, not from the fileData
            // argument.
            return new FileDataResult(response.OperationCode, response.Header.FileData);
        }
    }
}
