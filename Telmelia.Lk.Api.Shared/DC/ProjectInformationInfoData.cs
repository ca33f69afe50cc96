/*
 * Holds free-form project information as string key-value pairs under one id. Keys are unique by
 * dictionary rules, and the map stays null unless assigned.
 */
using Telmelia.Lk.Api.Shared.DC.Enums;
using Telmelia.Lk.Api.Shared.DC.Interfaces;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class ProjectInformationInfoData : Interfaces.ICoreInfoData
    {
        [DataMember]
        public Guid Guid { get; set; }

        [DataMember]
        public Dictionary<string, string> Data { get; set; }

        [IgnoreDataMember]
        public CoreObjectType CoreObjectType => CoreObjectType.ProjectInformation;
    }
}
