/*
 * Reads and writes files through the API service on behalf of a LoginScope. GetFile looks a file
 * up by directory Uri and name. GetContent sends a serialized message request and wraps the raw
 * response in a MessageStream. SetContent streams the given content as the message body and
 * returns the file data from the response header. Every request carries this object's Id as
 * CoreObjectId.
 */
using System;
using System.IO;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Utils;

namespace Telmelia.Lk.Api.Client.Core
{
    public class FileHandler : CoreObjectBase, ICoreObjectWithParent<LoginScope>, IFileHandler
    {
        internal FileHandler(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, LoginScope parent) 
            : base(serviceFactory, coreObjectId, true)
        {
            Parent = parent ?? throw new ArgumentNullException(nameof(parent), "Cannot create FileHandler. Argument is null.");
        }

        ICoreObject ICoreObjectWithParent.Parent => Parent;
        public LoginScope Parent { get; }

        public IFileData GetFile(IDirectoryData directoryData, string name)
        {
            // directoryData must not be null, since its Uri is read when the request is built.
            // This is the only request here that sets Verbose to true.
            return CallService(x => x.FileHandlerGetFile(new FileHandlerGetFileRequest
            {
                Uri = directoryData.Uri,
                Name = name,
                CoreObjectId = Id,
                Verbose = true
            })).FileData;
        }

        public Stream GetContent(IFileData fileData)
        {
            // Goes through the message channel rather than CallService, so the file content comes
            // back as a raw message that MessageStream then exposes as a Stream.
            var response = CallServiceWithMessage(x =>
                x.FileHandlerGetContent(new MessageRequest<FileHandlerGetContentRequest>
                {
                    Header = new FileHandlerGetContentRequest
                    {
                        FilePath = fileData.Path,
                        Uri = fileData.Uri,
                        CoreObjectId = Id,
                        Verbose = false
                    }
                }.Serialize()));

            return new MessageStream(response);
        }

        public IFileData SetContent(IFileData fileData, Stream content)
        {
            // content.Length is read for BodySize, so content must be a stream that supports
            // Length. A non-seekable Stream throws NotSupportedException here.
            var response = CallServiceWithMessage(x =>
                x.FileHandlerSetContent(new StreamedMessageRequest<FileHandlerSetContentRequest>
                {
                    Header = new FileHandlerSetContentRequest
                    {
                        FilePath = fileData.Path,
                        FileName = fileData.Name,
                        Uri = fileData.Uri,
                        CoreObjectId = Id,
                        Verbose = false
                    },
                    Body = content,
                    BodySize = content.Length
                }.Serialize()));

            // Returns the service's file data from the response header, not the fileData argument
            // that was passed in.
            return response.Header.FileData;
        }

        ILoginScope ICoreObjectWithParent<ILoginScope>.Parent => Parent;
    }
}
