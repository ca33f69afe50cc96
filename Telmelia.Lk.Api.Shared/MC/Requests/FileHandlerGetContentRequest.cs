/*
 * Gives the handler a single file path string.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class FileHandlerGetContentRequest : BaseMethodRequest
    {
        [DataMember]
        public string FilePath { get; set; }
    }
}
