/*
 * UI variant of a single project information item that adds no behaviour of its own. The
 * constructor passes all its arguments to the core ProjectInformation, and the explicit Parent
 * property returns the base parent typed as the UI container.
 */
using System;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Shared.Contracts;

namespace Telmelia.Lk.Api.Client.Ui.Impl
{
    internal class ProjectInformationUi : ProjectInformation, IProjectInformationUi
    {
        #region Properties

        /// <summary>
        /// The constructor accepts only an IProjectInformationContainerUi, so this cast depends on
        /// the base returning that same container.
        /// </summary>
        IProjectInformationContainerUi IProjectInformationUi.Parent => (IProjectInformationContainerUi)base.Parent;

        #endregion

        #region Constructors

        internal ProjectInformationUi(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId,
                                      IProjectInformationContainerUi projectInformationContainer,
                                      IProjectInformationInfo projectInformationInfo) : base(
            serviceFactory, coreObjectId,
            projectInformationContainer, projectInformationInfo)
        {
        }

        #endregion 
    }
}
