/*
 * Request naming a directory to create; ProjectCenterCanCreateDirectoryRequest reuses it for the
 * matching check.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    internal class CreateDirectoryRequest : BaseMethodRequest
    {
        [DataMember]
        public String DirectoryName { get; set; }
    }
}
