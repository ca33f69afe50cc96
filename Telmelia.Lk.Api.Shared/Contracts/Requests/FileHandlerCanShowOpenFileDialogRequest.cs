using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of open file dialog in parent program's GUI.
    /// </summary>
    [DataContract]
    internal class FileHandlerCanShowOpenFileDialogRequest : FileHandlerShowOpenFileDialogRequest
    {
    }
}
