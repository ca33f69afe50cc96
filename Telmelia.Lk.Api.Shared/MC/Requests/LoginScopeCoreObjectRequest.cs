using System;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    /// <summary>
    /// Neither member is required: ProjectCenterPath may be null, and ProjectType then takes the
    /// enum's zero value.
    /// </summary>
    [DataContract]
    public class LoginScopeCoreObjectRequest : BaseMethodRequest
    {
        /// <summary>
        /// Path of the project center.
        /// </summary>
        [DataMember]
        public string ProjectCenterPath { get; set; }

        /// <summary>
        /// Type of project the object is part off
        /// </summary>
        [DataMember]
        public ProjectType ProjectType { get; set; }
    }
}
