using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for opening select directory dialog in parent program's GUI.
    /// </summary>
    [DataContract]
    internal class FileHandlerShowSelectDirectoryDialogRequest : BaseMethodRequest
    {
        /// <summary>
        /// The value dictionary for show select directory dialog.
        /// </summary>
        [DataMember]
        public Dictionary<string, object> Parameters { get; set; }
    }
}
