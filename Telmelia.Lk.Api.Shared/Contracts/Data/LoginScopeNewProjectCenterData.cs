/*
 * Pairs the Guid of a new core object with a project center info record.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class LoginScopeNewProjectCenterData
    {
        [DataMember]
        public Guid NewCoreObjectId { get; set; }

        [DataMember]
        public ProjectCenterInfoData ProjectCenterInfo { get; set; }
    }
}
