/*
 * Method reply returning the resulting FileData as NewFileData, alongside the inherited status
 * fields.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class FileHandlerSetContentResponse : BaseMethodResponse
    {
        [DataMember]
        public FileData NewFileData { get; set; }
    }
}
