using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for opening save file dialog in parent program's GUI.
    /// </summary>
    [DataContract]
    internal class FileHandlerShowSaveFileDialogRequest : BaseMethodRequest
    {
        /// <summary>
        /// The value dictionary for save file dialog.
        /// </summary>
        [DataMember]
        public Dictionary<string, object> Parameters { get; set; }
    }
}
