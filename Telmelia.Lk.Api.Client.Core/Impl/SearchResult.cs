/*
 * Turns a synchronized search-result message into an ISearchResult. Guid, CoreObjectGuid and
 * Exception read from the message, and the Guid setter writes back to it. When the match is a
 * ProjectInfoMatchObject, AsProjectInfo rebuilds the project-center chain from the match. It then
 * returns a ProjectInfo or a FabricationLotInfo depending on the project type id.
 */
using System;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using ProjectType = Telmelia.Lk.Api.Shared.ProjectType;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class SearchResult : ISearchResult
    {
        /// <summary>
        /// The message is the only state held here, so the object acts as a live view of it.
        /// </summary>
        private ISynchronizedSearchResultMessage SearchResultMessage { get; }

        internal SearchResult(ISynchronizedSearchResultMessage searchResultMessage)
        {
            if (searchResultMessage == null)
            {
                throw new ArgumentNullException(nameof(searchResultMessage));
            }

            SearchResultMessage = searchResultMessage;
        }

        public Guid Guid
        {
            get
            {
                return SearchResultMessage.Guid;
            }

            set
            {
                // Setting the Guid writes into the wrapped message, so other holders of the
                // message see the change.
                SearchResultMessage.Guid = value;
            }
        }

        public Guid CoreObjectGuid
        {
            get
            {
                return SearchResultMessage.CoreObjectGuid;
            }
        }

        public ISynchronizationException Exception
        {
            get
            {
                return SearchResultMessage.Exception;
            }
        }

        /// <summary>
        /// A null MatchObject makes this return false.
        /// </summary>
        public bool IsProjectInfo()
        {
            return SearchResultMessage.MatchObject is ProjectInfoMatchObject;
        }

        public IBaseProjectInfo AsProjectInfo()
        {
            if (!IsProjectInfo())
            {
                throw new ArgumentException("This is not a project search result.");
            }

            ProjectInfoMatchObject projectInfoMatchObject =
                SearchResultMessage.MatchObject as ProjectInfoMatchObject;

            // Each ProjectCenterInfo receives the one built before it, so a list [A, B] yields B's
            // info built with A's info. An empty list leaves null.
            IProjectCenterInfo projectCenterInfo = null;
            foreach (var projectCenterInfoData in projectInfoMatchObject.ProjectCenterInfoDataList)
            {
                projectCenterInfo = new ProjectCenterInfo(projectCenterInfoData, projectCenterInfo);
            }
            // Only project and fabrication-lot type ids are mapped; both share the same record and
            // center chain.
            switch (projectInfoMatchObject.ProjectInfoData.ProjectType.Id)
            {
                case (int)ProjectType.Project:
                    {
                        return new ProjectInfo(projectInfoMatchObject.ProjectInfoData, projectCenterInfo);
                    }
                case (int)ProjectType.FabricationLot:
                    {
                        return new FabricationLotInfo(projectInfoMatchObject.ProjectInfoData, projectCenterInfo);
                    }
                default:
                    {
                        // Any other type id, such as a future project type, ends up here.
                        throw new ArgumentOutOfRangeException(
                            $"The project type {projectInfoMatchObject.ProjectInfoData.ProjectType} is not supported.");
                    }
            }
        }
    }
}
