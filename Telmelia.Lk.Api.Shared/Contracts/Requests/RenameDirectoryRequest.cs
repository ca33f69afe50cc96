/*
 * Request carrying a directory name for a rename.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    internal class RenameDirectoryRequest : BaseMethodRequest
    {
        /// <summary>
        /// IsRequired makes deserialization fail when DirectoryName is absent from the message.
        /// </summary>
        [DataMember(IsRequired = true)]
        public String DirectoryName { get; set; }
    }
}
