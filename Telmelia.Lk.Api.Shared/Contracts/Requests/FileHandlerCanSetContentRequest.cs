using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of setting content by file path or uri.
    /// </summary>
    [DataContract]
    internal class FileHandlerCanSetContentRequest : FileHandlerSetContentRequest
    {
    }
}
