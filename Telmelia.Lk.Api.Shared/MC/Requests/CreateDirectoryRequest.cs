/*
 * Carries an optional DirectoryName string in addition to the inherited CoreObjectId and Verbose.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class CreateDirectoryRequest : BaseMethodRequest
    {
        [DataMember]
        public string DirectoryName { get; set; }
    }
}
