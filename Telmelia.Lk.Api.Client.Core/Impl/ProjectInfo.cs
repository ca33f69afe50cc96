/*
 * Wraps a ProjectInfoData record as an IProjectInfo, with each property reading the matching field
 * from the inherited Data, so the values are whatever that record holds.
 */
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class ProjectInfo : BaseProjectInfo, IProjectInfo
    {
        public bool IsInRecycleBin
        {
            get { return Data.IsInRecycleBin; }
        }

        public string JobNumber
        {
            get
            {
                return Data.JobNumber;
            }
        }

        public string OfferNumber
        {
            get
            {
                return Data.OfferNumber;
            }
        }

        public bool IsCalculated
        {
            get
            {
                return Data.IsCalculated;
            }
        }

        public string CustomerName
        {
            get { return Data.CustomerName; }
        }

        public ProjectInfo(ProjectInfoData projectInfoData) : base(projectInfoData)
        {
        }

        /// <summary>
        /// SearchResult.AsProjectInfo uses this overload to pass the project-center chain it built
        /// from a search match to the base class; the public constructor passes only the record.
        /// </summary>
        internal ProjectInfo(ProjectInfoData projectInfoData, IProjectCenterInfo projectCenterInfo) :
            base(projectInfoData, projectCenterInfo)
        {
        }
    }
}
