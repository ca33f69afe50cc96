/*
 * Resolves live core objects (project centers, projects, phases, elevations and elevation
 * instances) from their info descriptors, starting from one login scope. Each Get method climbs
 * the ParentInfo chain up to the project center info, then descends again by chaining GetChild
 * calls through each level's CoreObject. Each Can method repeats the same walk but ends with a
 * CanGetChild or CanGetChildWithPath call, so every level above the target is still opened. The
 * project center methods cast to the concrete LoginScope and ProjectCenterInfo types, so other
 * implementations raise InvalidCastException.
 */
namespace Telmelia.Lk.Api.Client.Core.Impl
{
    using System;
    using System.Linq;

    internal class CoreObjectFactory : ICoreObjectFactory
    {
        /// <summary>
        /// Root of every lookup; set once in the constructor and never null afterwards.
        /// </summary>
        private readonly ILoginScope _loginScope;

        public CoreObjectFactory(ILoginScope loginScope)
        {
            if (loginScope == null)
            {
                throw new ArgumentNullException(nameof(loginScope));
            }

            this._loginScope = loginScope;
        }

        /// <summary>
        /// Opens the project center at the directory's path; the returned code is always Ok here,
        /// whatever GetChildWithPath yields.
        /// </summary>
        public ICoreObjectResult<IProjectCenter> GetProjectCenter(IProjectCenterInfo projectCenterInfo, IProjectDirectoryInfo projectDirectoryInfo)
        {
            IProjectCenter projectCenter = ((LoginScope)this._loginScope).GetChildWithPath((ProjectCenterInfo)projectCenterInfo, projectDirectoryInfo.Path);

            return new CoreObjectResult<IProjectCenter>(Shared.OperationCode.Ok, projectCenter);
        }

        public IOperationInfo CanGetProjectCenter(IProjectCenterInfo projectCenterInfo, IProjectDirectoryInfo projectDirectoryInfo)
        {
            return ((LoginScope)this._loginScope).CanGetChildWithPath((ProjectCenterInfo)projectCenterInfo, projectDirectoryInfo.Path);
        }

        /// <summary>
        /// Finds the project center one directory level up by taking the first top-level child info
        /// of the login scope with the same Type and opening it at the parent of the current
        /// directory path.
        /// </summary>
        public ICoreObjectResult<IProjectCenter> GetParentProjectCenter(IProjectCenterInfo projectCenterInfo)
        {
            // First throws InvalidOperationException when the login scope has no child info of
            // this Type.
            IProjectCenterInfo parentProjectCenter = this._loginScope.ChildrenInfos.First(x => x.Type == projectCenterInfo.Type);
            string projectDirectoryPath = projectCenterInfo.ProjectDirectoryInfo.Path;

            // Both slash styles count as separators; for example "a/b\c" gives index 3 and path
            // "a/b".
            var indexOfSeparator = projectDirectoryPath.LastIndexOfAny(new char[] { '/', '\\' });
            // A path with no separator, such as "a", yields the empty path.
            string path = indexOfSeparator != -1 ? projectDirectoryPath.Substring(0, indexOfSeparator) : "";

            IProjectCenter projectCenter = ((LoginScope)this._loginScope).GetChildWithPath((ProjectCenterInfo)parentProjectCenter, path);

            return new CoreObjectResult<IProjectCenter>(Shared.OperationCode.Ok, projectCenter);
        }

        /// <summary>
        /// Mirrors GetParentProjectCenter step for step, with the same First lookup and path
        /// trimming, but only asks whether the parent can be opened.
        /// </summary>
        public IOperationInfo CanGetParentProjectCenter(IProjectCenterInfo projectCenterInfo)
        {
            IProjectCenterInfo parentProjectCenter = this._loginScope.ChildrenInfos.First(x => x.Type == projectCenterInfo.Type);
            string projectDirectoryPath = projectCenterInfo.ProjectDirectoryInfo.Path;

            var indexOfSeparator = projectDirectoryPath.LastIndexOfAny(new char[] { '/', '\\' });
            string path = indexOfSeparator != -1 ? projectDirectoryPath.Substring(0, indexOfSeparator) : "";

            return ((LoginScope)this._loginScope).CanGetChildWithPath((ProjectCenterInfo)parentProjectCenter, path);
        }

        /// <summary>
        /// Opens the owning project center through the login scope, passing the project info along,
        /// then asks that center's CoreObject for the project.
        /// </summary>
        public ICoreObjectResult<IProject> GetProject(IProjectInfo projectInfo)
        {
            IProjectCenterInfo projectCenterInfo = projectInfo.ParentInfo;

            return this._loginScope.GetChild(projectCenterInfo, projectInfo).CoreObject.GetChild(projectInfo);
        }

        /// <summary>
        /// Still opens the project center for real; only the last step is a check.
        /// </summary>
        public IOperationInfo CanGetProject(IProjectInfo projectInfo)
        {
            IProjectCenterInfo projectCenterInfo = projectInfo.ParentInfo;

            return this._loginScope.GetChild(projectCenterInfo, projectInfo).CoreObject.CanGetChild(projectInfo);
        }

        /// <summary>
        /// Two hops down: project center to project, then project to phase.
        /// </summary>
        public ICoreObjectResult<IPhase> GetPhase(IPhaseInfo phaseInfo)
        {
            IProjectInfo projectInfo = phaseInfo.ParentInfo;
            IProjectCenterInfo projectCenterInfo = projectInfo.ParentInfo;

            return this._loginScope.GetChild(projectCenterInfo, projectInfo).CoreObject.GetChild(projectInfo).CoreObject.GetChild(phaseInfo);
        }

        public IOperationInfo CanGetPhase(IPhaseInfo phaseInfo)
        {
            IProjectInfo projectInfo = phaseInfo.ParentInfo;
            IProjectCenterInfo projectCenterInfo = projectInfo.ParentInfo;

            return this._loginScope.GetChild(projectCenterInfo, projectInfo).CoreObject.GetChild(projectInfo).CoreObject.CanGetChild(phaseInfo);
        }

        /// <summary>
        /// Walks three ParentInfo levels up and three GetChild levels down before the final
        /// elevation lookup.
        /// </summary>
        public ICoreObjectResult<IElevation> GetElevation(IElevationInfo elevationInfo)
        {
            IPhaseInfo phaseInfo = elevationInfo.ParentInfo;
            IProjectInfo projectInfo = phaseInfo.ParentInfo;
            IProjectCenterInfo projectCenterInfo = projectInfo.ParentInfo;

            return this._loginScope.GetChild(projectCenterInfo, projectInfo).CoreObject.GetChild(projectInfo).CoreObject.GetChild(phaseInfo).CoreObject.GetChild(elevationInfo);
        }

        public IOperationInfo CanGetElevation(IElevationInfo elevationInfo)
        {
            IPhaseInfo phaseInfo = elevationInfo.ParentInfo;
            IProjectInfo projectInfo = phaseInfo.ParentInfo;
            IProjectCenterInfo projectCenterInfo = projectInfo.ParentInfo;

            return this._loginScope.GetChild(projectCenterInfo, projectInfo).CoreObject.GetChild(projectInfo).CoreObject.GetChild(phaseInfo).CoreObject.CanGetChild(elevationInfo);
        }

        /// <summary>
        /// Deepest chain: four ParentInfo hops up, four GetChild hops down, then the instance
        /// lookup.
        /// </summary>
        public ICoreObjectResult<IElevationInstance> GetElevationInstance(IElevationInstanceInfo elevationInstanceInfo)
        {
            IElevationInfo elevationInfo = elevationInstanceInfo.ParentInfo;
            IPhaseInfo phaseInfo = elevationInfo.ParentInfo;
            IProjectInfo projectInfo = phaseInfo.ParentInfo;
            IProjectCenterInfo projectCenterInfo = projectInfo.ParentInfo;

            return this._loginScope.GetChild(projectCenterInfo, projectInfo).CoreObject.GetChild(projectInfo).CoreObject.GetChild(phaseInfo).CoreObject.GetChild(elevationInfo).CoreObject.GetChild(elevationInstanceInfo);
        }

        /// <summary>
        /// Opens every ancestor down to the elevation and checks only the instance step.
        /// </summary>
        public IOperationInfo CanGetElevationInstance(IElevationInstanceInfo elevationInstanceInfo)
        {
            IElevationInfo elevationInfo = elevationInstanceInfo.ParentInfo;
            IPhaseInfo phaseInfo = elevationInfo.ParentInfo;
            IProjectInfo projectInfo = phaseInfo.ParentInfo;
            IProjectCenterInfo projectCenterInfo = projectInfo.ParentInfo;

            return this._loginScope.GetChild(projectCenterInfo, projectInfo).CoreObject.GetChild(projectInfo).CoreObject.GetChild(phaseInfo).CoreObject.GetChild(elevationInfo).CoreObject.CanGetChild(elevationInstanceInfo);
        }
    }
}
