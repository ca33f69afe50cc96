/*
 * Adds to the core project information item a Parent typed as ProjectInformationContainerUi and
 * the UI interface views. ProjectInformationContainerUi creates these items through its
 * CreateNewInstance override.
 */
namespace Telmelia.Lk.Api.Client.Ui
{
    using System;
    using Telmelia.Lk.Api.Client.Core;
    using Telmelia.Lk.Api.Shared;
    using Telmelia.Lk.Api.Shared.Contracts;


    public class ProjectInformationUi : ProjectInformation, IProjectInformationUi
    {
        /// <summary>
        /// A direct cast, so a parent container that is not a ProjectInformationContainerUi throws
        /// InvalidCastException.
        /// </summary>
        public new ProjectInformationContainerUi Parent => (ProjectInformationContainerUi)base.Parent;


        internal ProjectInformationUi(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ProjectInformationContainer projectInformationContainer, ProjectInformationInfo projectInformationInfo)
            : base(serviceFactory, coreObjectId, projectInformationContainer, projectInformationInfo)
        {

        }


        IProjectInformationContainerUi ICoreObjectWithParent<IProjectInformationContainerUi>.Parent => this.Parent;

        IProjectInformation IProjectInformationUi.AsCore()
        {
            // Returns this same instance.
            return this;
        }
    }
}
