/*
 * Request to move a directory out of a source location, given as a path and a name in two separate
 * strings. The matching response reports a TargetDirectoryPath.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    internal class ProjectCenterMoveDirectoryFromRequest : BaseMethodRequest
    {
        [DataMember]
        public String SourceDirectoryPath { get; set; }

        [DataMember]
        public String SourceDirectoryName { get; set; }
    }
}
