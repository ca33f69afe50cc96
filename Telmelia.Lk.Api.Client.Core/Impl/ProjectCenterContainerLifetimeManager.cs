/*
 * Builds the project center container for one project center. CreateCoreObject asks the service
 * for the container's id, using the parent's Id, and then constructs the object through an
 * injected factory delegate.
 */
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using System;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
	internal class ProjectCenterContainerLifetimeManager : Telmelia.Lk.Api.Client.Core.Utils.CoreObjectLifetimeManager<IProjectCenterContainer>
	{
		protected ProjectCenter Parent { get; }
		private readonly CreateProjectCenterContainer _createProjectCenterContainer;
		/// <summary>
		/// The factory delegate lets the caller decide how the concrete container is constructed
		/// from the service factory, id and parent.
		/// </summary>
		public delegate ProjectCenterContainer CreateProjectCenterContainer(
			IServiceFactory<IApiService> serviceFactory,
			System.Guid coreObjectId,
			ProjectCenter parent);

		public ProjectCenterContainerLifetimeManager(
			IServiceFactory<IApiService> serviceFactory,
			ProjectCenter parent,
			CreateProjectCenterContainer createProjectCenterContainer)
			: base(serviceFactory)
		{
			this.Parent = parent ?? throw new ArgumentNullException(nameof(parent));
			this._createProjectCenterContainer = createProjectCenterContainer;
		}
		protected override IProjectCenterContainer CreateCoreObject(IServiceFactory<IApiService> serviceFactory)
		{
			var response = this.CallService((x) => x.GetProjectCenterContainer(new GetProjectCenterContainerRequest
			{
				CoreObjectId = this.Parent.Id,
			}));
			// The service supplies the new object's id, and the same parent used in the request is
			// passed on.
			return this._createProjectCenterContainer(serviceFactory, response.NewCoreObjectId, Parent);
		}
	}
}
