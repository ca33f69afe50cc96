/*
 * Project information as a Guid plus a dictionary of string keys and values. The member is typed
 * as a concrete Dictionary, so it needs no KnownType entry.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class ProjectInformationInfoData : ICoreInfoData
    {
        /// <summary>
        /// Obsolete: Use <see cref="ICoreInfoData.Guid"/>!
        /// </summary>
        [DataMember]
        public Guid Guid { get; set; }

        [DataMember]
        public Dictionary<string, string> Data { get; set; }
    }
}
