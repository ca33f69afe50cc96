using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for opening file dialog in parent program's GUI.
    /// </summary>
    [DataContract]
    internal class FileHandlerShowOpenFileDialogRequest : BaseMethodRequest
    {
        /// <summary>
        /// The value dictionary for show open file dialog.
        /// </summary>
        [DataMember]
        public Dictionary<string, object> Parameters { get; set; }
    }
}
