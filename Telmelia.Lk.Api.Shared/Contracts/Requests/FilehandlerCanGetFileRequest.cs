using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of getting file by uri.
    /// </summary>
    [DataContract]
    internal class FilehandlerCanGetFileRequest : FileHandlerGetFileRequest
    {
    }
}
