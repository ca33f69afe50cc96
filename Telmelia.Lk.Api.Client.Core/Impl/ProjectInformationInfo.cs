/*
 * Exposes a ProjectInformationInfoData record as an IProjectInformationInfo: Id comes from the
 * record's Guid and Settings from its Data dictionary.
 */
using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class ProjectInformationInfo : CoreInfo<ProjectInformationInfoData>, IProjectInformationInfo
    {
        public Guid Id
        {
            get { return Data.Guid; }
        }

        /// <summary>
        /// The record's own dictionary is returned rather than a copy, so edits made by callers
        /// change the underlying data record.
        /// </summary>
        public Dictionary<string, string> Settings
        {
            get { return Data.Data; }
        }

        internal ProjectInformationInfo(ProjectInformationInfoData projectInformationData) : base(
            projectInformationData)
        {
        }
    }
}
