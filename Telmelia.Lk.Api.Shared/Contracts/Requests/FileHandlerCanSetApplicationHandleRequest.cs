using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of setting application handle of parent program.
    /// </summary>
    [DataContract]
    internal class FileHandlerCanSetApplicationHandleRequest : FileHandlerSetApplicationHandleRequest
    {
    }
}
