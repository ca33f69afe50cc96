using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of select directory dialog in parent program's GUI.
    /// </summary>
    [DataContract]
    internal class FileHandlerCanShowSelectDirectoryDialogRequest : FileHandlerShowSelectDirectoryDialogRequest
    {
    }
}
