/*
 * Resolves client-side project centers, projects, phases, elevations and elevation instances from
 * their info descriptors by walking down the hierarchy from the project center. Each Get method
 * asks the login scope for the top project center and then calls GetChild level by level along the
 * ParentInfo chain. It rewraps the operation code and object of the final step in a
 * CoreObjectHierarchyResult of the requested type. Each Can method either delegates to the login
 * scope or descends the same way and asks the last parent whether the child can be fetched. Every
 * call goes through the LoginScope stored at construction.
 */
using System;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;

namespace Telmelia.Lk.Api.Client.Core
{
    internal class CoreObjectFactory : ICoreObjectFactory
    {
        /// <summary>
        /// Typed as the concrete LoginScope; every method of the factory calls through this field.
        /// </summary>
        private readonly LoginScope _loginScope;

        public CoreObjectFactory(ILoginScope loginScope)
        {
            if (loginScope == null)
            {
                throw new ArgumentNullException(nameof(loginScope));
            }

            // The 'as' cast yields null instead of throwing when the argument is an ILoginScope of
            // another type; only a null argument is rejected above.
            _loginScope = loginScope as LoginScope;
        }

        public ICoreObjectHierarchyResult<IProjectCenter> GetProjectCenter(IProjectCenterInfo projectCenterInfo)
        {
            // The internal result is rewrapped so callers receive the public
            // ICoreObjectHierarchyResult carrying the same operation code and object.
            var projectCenterResult = _loginScope.GetProjectCenterInternal(projectCenterInfo);
            return new CoreObjectHierarchyResult<IProjectCenter>(projectCenterResult.OperationCode, projectCenterResult.CoreObject);
        }

        public IOperationInfo CanGetProjectCenter(IProjectCenterInfo projectCenterInfo)
        {
            return _loginScope.CanGetProjectCenter(projectCenterInfo);
        }

        public ICoreObjectHierarchyResult<IProjectCenter> GetParentProjectCenter(IProjectCenterInfo projectCenterInfo)
        {
            // Reuses GetProjectCenter on the parent's info and rewraps its result, so a parent is
            // resolved exactly like any other project center.
            var projectCenterResult = GetProjectCenter(projectCenterInfo.ParentInfo);
            return new CoreObjectHierarchyResult<IProjectCenter>(projectCenterResult.OperationCode, projectCenterResult.CoreObject);
        }

        public IOperationInfo CanGetParentProjectCenter(IProjectCenterInfo projectCenterInfo)
        {
            return _loginScope.CanGetProjectCenter(projectCenterInfo.ParentInfo);
        }

        public ICoreObjectHierarchyResult<IProject> GetProject(IBaseProjectInfo projectInfo)
        {
            var parentProjectCenterInfo = projectInfo.ParentInfo;
            // Descends one level from the resolved project center; the operation code returned is
            // the one from GetChild, not from the project center lookup.
            var projectResult = _loginScope.GetProjectCenterInternal(parentProjectCenterInfo).CoreObject.GetChild(projectInfo);
            return new CoreObjectHierarchyResult<IProject>(projectResult.OperationCode, projectResult.CoreObject);
        }

        public IOperationInfo CanGetProject(IBaseProjectInfo projectInfo)
        {
            return _loginScope.CanGetProject(projectInfo);
        }

        public ICoreObjectHierarchyResult<IPhase> GetPhase(IPhaseInfo phaseInfo)
        {
            var parentProject = phaseInfo.ParentInfo;
            var parentProjectCenter = parentProject.ParentInfo;
            // Same descent two levels deep (project center, then project, then phase); each
            // intermediate CoreObject is used directly as the next parent.
            var phaseResult = _loginScope.GetProjectCenterInternal(parentProjectCenter).CoreObject.GetChild(parentProject).CoreObject.GetChild(phaseInfo);
            return new CoreObjectHierarchyResult<IPhase>(phaseResult.OperationCode, phaseResult.CoreObject);
        }

        public IOperationInfo CanGetPhase(IPhaseInfo phaseInfo)
        {
            var parentProject = phaseInfo.ParentInfo;
            var parentProjectCenter = parentProject.ParentInfo;
            // The using blocks dispose the intermediate results as soon as CanGetChild returns, in
            // reverse order of creation.
            using (var projectCenterResult = _loginScope.GetProjectCenterInternal(parentProjectCenter))
            using (var projectResult = projectCenterResult.CoreObject.GetChild(parentProject))
            {
                return projectResult.CoreObject.CanGetChild(phaseInfo);
            }
        }

        public ICoreObjectHierarchyResult<IElevation> GetElevation(IElevationInfo elevationInfo)
        {
            var parentPhase = elevationInfo.ParentInfo;
            var parentProject = parentPhase.ParentInfo;
            var parentProjectCenter = parentProject.ParentInfo;
            // Three GetChild steps: project, phase, then elevation.
            var elevationResult = _loginScope.GetProjectCenterInternal(parentProjectCenter).CoreObject.GetChild(parentProject).CoreObject
                .GetChild(parentPhase).CoreObject.GetChild(elevationInfo);
            return new CoreObjectHierarchyResult<IElevation>(elevationResult.OperationCode, elevationResult.CoreObject);
        }

        public IOperationInfo CanGetElevation(IElevationInfo elevationInfo)
        {
            var parentPhase = elevationInfo.ParentInfo;
            var parentProject = parentPhase.ParentInfo;
            var parentProjectCenter = parentProject.ParentInfo;
            // Same disposal pattern as CanGetPhase, one level deeper.
            using (var projectCenterResult = _loginScope.GetProjectCenterInternal(parentProjectCenter))
            using (var projectResult = projectCenterResult.CoreObject.GetChild(parentProject))
            using (var phaseResult = projectResult.CoreObject.GetChild(parentPhase))
            {
                return phaseResult.CoreObject.CanGetChild(elevationInfo);
            }
        }

        public ICoreObjectHierarchyResult<IElevationInstance> GetElevationInstance(IElevationInstanceInfo elevationInstanceInfo)
        {
            var parentElevation = elevationInstanceInfo.ParentInfo;
            var parentPhase = parentElevation.ParentInfo;
            var parentProject = parentPhase.ParentInfo;
            var parentProjectCenter = parentProject.ParentInfo;
            // Four GetChild steps ending at the elevation instance; the ParentInfo chain read
            // above must reach all the way up to the project center.
            var elevationInstanceResult = _loginScope.GetProjectCenterInternal(parentProjectCenter).CoreObject.GetChild(parentProject).CoreObject
                .GetChild(parentPhase).CoreObject.GetChild(parentElevation).CoreObject.GetChild(elevationInstanceInfo);
            return new CoreObjectHierarchyResult<IElevationInstance>(elevationInstanceResult.OperationCode, elevationInstanceResult.CoreObject);
        }

        public IOperationInfo CanGetElevationInstance(IElevationInstanceInfo elevationInstanceInfo)
        {
            var parentElevation = elevationInstanceInfo.ParentInfo;
            var parentPhase = parentElevation.ParentInfo;
            var parentProject = parentPhase.ParentInfo;
            var parentProjectCenter = parentProject.ParentInfo;

            using (var projectCenterResult = _loginScope.GetProjectCenterInternal(parentProjectCenter))
            using (var projectResult = projectCenterResult.CoreObject.GetChild(parentProject))
            using (var phaseResult = projectResult.CoreObject.GetChild(parentPhase))
            using (var elevationResult = phaseResult.CoreObject.GetChild(parentElevation))
            {
                return elevationResult.CoreObject.CanGetChild(elevationInstanceInfo);
            }
        }
    }
}
