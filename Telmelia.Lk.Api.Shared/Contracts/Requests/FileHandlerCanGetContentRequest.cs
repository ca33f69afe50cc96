using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of getting content by file path or uri.
    /// </summary>
    [DataContract]
    internal class FileHandlerCanGetContentRequest : FileHandlerGetContentRequest
    {
    }
}
