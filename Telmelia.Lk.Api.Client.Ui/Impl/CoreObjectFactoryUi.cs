/*
 * Resolves UI-layer project centers, projects, phases, elevations and elevation instances from
 * their info descriptors. Each lookup climbs the descriptor's ParentInfo chain up to the project
 * center, then descends one level at a time with GetChild, starting from the login scope. Get
 * methods rewrap the last lookup's OperationCode and object, cast to the matching Ui interface.
 * For phases and below, Can methods make the same descent but let the last resolved parent answer
 * CanGetChild, disposing each intermediate result; project centers and projects are checked by the
 * login scope directly.
 */
using System;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Impl;

namespace Telmelia.Lk.Api.Client.Ui.Impl
{
    /// <summary>
    /// Implements ICoreObjectFactory on top of one login scope, which is the root every lookup
    /// starts from; the class holds no other state.
    /// </summary>
    internal class CoreObjectFactoryUi : ICoreObjectFactory
    {
        private readonly LoginScopeUi _loginScopeUi;

        /// <summary>
        /// Rejects a null scope with ArgumentNullException.
        /// </summary>
        public CoreObjectFactoryUi(ILoginScopeUi loginScopeUi)
        {
            if (loginScopeUi == null)
            {
                throw new ArgumentNullException(paramName: nameof(loginScopeUi));
            }

            // Held as the concrete LoginScopeUi because GetProjectCenterInternal,
            // CanGetProjectCenter and CanGetProject are called on that type; the 'as' cast yields
            // null for any other ILoginScopeUi implementation.
            _loginScopeUi = loginScopeUi as LoginScopeUi;
        }

        public ICoreObjectHierarchyResult<IProjectCenter> GetProjectCenter(IProjectCenterInfo projectCenterInfo)
        {
            // The OperationCode is carried over unchanged. The cast to IProjectCenterUi passes
            // null through but throws InvalidCastException for a non-null object of another type.
            ICoreObjectResult<IProjectCenter> result = _loginScopeUi.GetProjectCenterInternal(projectCenterInfo);
            return new CoreObjectHierarchyResult<IProjectCenterUi>(result.OperationCode,
                (IProjectCenterUi)result.CoreObject);
        }

        public IOperationInfo CanGetProjectCenter(IProjectCenterInfo projectCenterInfo)
        {
            return _loginScopeUi.CanGetProjectCenter(projectCenterInfo);
        }

        public ICoreObjectHierarchyResult<IProjectCenter> GetParentProjectCenter(IProjectCenterInfo projectCenterInfo)
        {
            // Reuses GetProjectCenter on ParentInfo, so the result is already wrapped; it is
            // wrapped again with the same code and object.
            ICoreObjectHierarchyResult<IProjectCenter> result =
                GetProjectCenter(projectCenterInfo: projectCenterInfo.ParentInfo);
            return new CoreObjectHierarchyResult<IProjectCenterUi>(result.OperationCode,
                (IProjectCenterUi)result.CoreObject);
        }

        public IOperationInfo CanGetParentProjectCenter(IProjectCenterInfo projectCenterInfo)
        {
            // Only the parent's info is checked by the login scope, not the given project center
            // itself.
            return _loginScopeUi.CanGetProjectCenter(projectCenterInfo: projectCenterInfo.ParentInfo);
        }

        public ICoreObjectHierarchyResult<IProject> GetProject(IBaseProjectInfo projectInfo)
        {
            // A project sits one level below a project center: the center named by ParentInfo is
            // resolved first and then asked for the child. Only the project lookup's OperationCode
            // reaches the caller.
            IProjectCenterInfo projectCenterInfo = projectInfo.ParentInfo;
            IProjectCenter projectCenter = _loginScopeUi.GetProjectCenterInternal(projectCenterInfo: projectCenterInfo)
                .CoreObject;
            ICoreObjectResult<IProject> result = projectCenter.GetChild(childInfo: projectInfo);
            return new CoreObjectHierarchyResult<IProjectUi>(result.OperationCode, (IProjectUi)result.CoreObject);
        }

        public IOperationInfo CanGetProject(IBaseProjectInfo projectInfo)
        {
            return _loginScopeUi.CanGetProject(projectInfo: projectInfo);
        }

        public ICoreObjectHierarchyResult<IPhase> GetPhase(IPhaseInfo phaseInfo)
        {
            // Phases climb two ParentInfo steps (phase to project to project center), then descend
            // center, project, phase.
            IBaseProjectInfo parentProjectInfo = phaseInfo.ParentInfo;
            IProjectCenterInfo parentProjectCenterInfo = parentProjectInfo.ParentInfo;
            IProjectCenter projectCenter =
                _loginScopeUi.GetProjectCenterInternal(projectCenterInfo: parentProjectCenterInfo).CoreObject;
            IProject project = projectCenter.GetChild(childInfo: parentProjectInfo).CoreObject;
            ICoreObjectResult<IPhase> result = project.GetChild(childInfo: phaseInfo);

            return new CoreObjectHierarchyResult<IPhaseUi>(result.OperationCode, (IPhaseUi)result.CoreObject);
        }

        public IOperationInfo CanGetPhase(IPhaseInfo phaseInfo)
        {
            IBaseProjectInfo parentProjectInfo = phaseInfo.ParentInfo;
            IProjectCenterInfo parentProjectCenterInfo = parentProjectInfo.ParentInfo;
            // Each intermediate result sits in a using block, so it is disposed, innermost first,
            // once the project has answered CanGetChild for the phase.
            using (ICoreObjectResult<IProjectCenter> projectCenterResult =
                _loginScopeUi.GetProjectCenterInternal(projectCenterInfo: parentProjectCenterInfo))
            {
                using (ICoreObjectResult<IProject> projectResult =
                    projectCenterResult.CoreObject.GetChild(childInfo: parentProjectInfo))
                {
                    return projectResult.CoreObject.CanGetChild(childInfo: phaseInfo);
                }
            }
        }

        public ICoreObjectHierarchyResult<IElevation> GetElevation(IElevationInfo elevationInfo)
        {
            // Elevations climb three steps (elevation, phase, project, project center) before
            // descending through the same levels.
            IPhaseInfo parentPhaseInfo = elevationInfo.ParentInfo;
            IBaseProjectInfo parentProjectInfo = parentPhaseInfo.ParentInfo;
            IProjectCenterInfo parentProjectCenterInfo = parentProjectInfo.ParentInfo;
            IProjectCenter projectCenter =
                _loginScopeUi.GetProjectCenterInternal(projectCenterInfo: parentProjectCenterInfo).CoreObject;
            IProject project = projectCenter.GetChild(childInfo: parentProjectInfo).CoreObject;
            IPhase phase = project.GetChild(childInfo: parentPhaseInfo).CoreObject;
            ICoreObjectResult<IElevation> result = phase.GetChild(childInfo: elevationInfo);

            return new CoreObjectHierarchyResult<IElevationUi>(result.OperationCode, (IElevationUi)result.CoreObject);
        }

        public IOperationInfo CanGetElevation(IElevationInfo elevationInfo)
        {
            IPhaseInfo parentPhaseInfo = elevationInfo.ParentInfo;
            IBaseProjectInfo parentProjectInfo = parentPhaseInfo.ParentInfo;
            IProjectCenterInfo parentProjectCenterInfo = parentProjectInfo.ParentInfo;
            // Same climb as GetElevation; the three intermediate results are disposed in reverse
            // order of creation as each using block exits.
            using (ICoreObjectResult<IProjectCenter> projectCenterResult =
                _loginScopeUi.GetProjectCenterInternal(projectCenterInfo: parentProjectCenterInfo))
            {
                using (ICoreObjectResult<IProject> projectResult =
                    projectCenterResult.CoreObject.GetChild(childInfo: parentProjectInfo))
                {
                    using (ICoreObjectResult<IPhase> phaseResult =
                        projectResult.CoreObject.GetChild(childInfo: parentPhaseInfo))
                    {
                        return phaseResult.CoreObject.CanGetChild(childInfo: elevationInfo);
                    }
                }
            }
        }

        public ICoreObjectHierarchyResult<IElevationInstance> GetElevationInstance(
            IElevationInstanceInfo elevationInstanceInfo)
        {
            // For example, an instance info yields four parents: elevation, phase, project and
            // project center. The descent then makes one login-scope call and four GetChild calls,
            // and only the last call's OperationCode is returned.
            IElevationInfo parentElevationInfo = elevationInstanceInfo.ParentInfo;
            IPhaseInfo parentPhaseInfo = parentElevationInfo.ParentInfo;
            IBaseProjectInfo parentProjectInfo = parentPhaseInfo.ParentInfo;
            IProjectCenterInfo parentProjectCenterInfo = parentProjectInfo.ParentInfo;
            IProjectCenter projectCenter =
                _loginScopeUi.GetProjectCenterInternal(projectCenterInfo: parentProjectCenterInfo).CoreObject;
            IProject project = projectCenter.GetChild(childInfo: parentProjectInfo).CoreObject;
            IPhase phase = project.GetChild(childInfo: parentPhaseInfo).CoreObject;
            IElevation elevation = phase.GetChild(childInfo: parentElevationInfo).CoreObject;
            ICoreObjectResult<IElevationInstance> result = elevation.GetChild(childInfo: elevationInstanceInfo);

            return new CoreObjectHierarchyResult<IElevationInstanceUi>(result.OperationCode,
                (IElevationInstanceUi)result.CoreObject);
        }

        public IOperationInfo CanGetElevationInstance(IElevationInstanceInfo elevationInstanceInfo)
        {
            IElevationInfo parentElevationInfo = elevationInstanceInfo.ParentInfo;
            IPhaseInfo parentPhaseInfo = parentElevationInfo.ParentInfo;
            IBaseProjectInfo parentProjectInfo = parentPhaseInfo.ParentInfo;
            IProjectCenterInfo parentProjectCenterInfo = parentProjectInfo.ParentInfo;
            // The four-level climb matches GetElevationInstance; the elevation makes the final
            // CanGetChild check before all four results are disposed.
            using (ICoreObjectResult<IProjectCenter> projectCenterResult =
                _loginScopeUi.GetProjectCenterInternal(projectCenterInfo: parentProjectCenterInfo))
            {
                using (ICoreObjectResult<IProject> projectResult =
                    projectCenterResult.CoreObject.GetChild(childInfo: parentProjectInfo))
                {
                    using (ICoreObjectResult<IPhase> phaseResult =
                        projectResult.CoreObject.GetChild(childInfo: parentPhaseInfo))
                    {
                        using (ICoreObjectResult<IElevation> elevationResult =
                            phaseResult.CoreObject.GetChild(childInfo: parentElevationInfo))
                        {
                            return elevationResult.CoreObject.CanGetChild(childInfo: elevationInstanceInfo);
                        }
                    }
                }
            }
        }
    }
}
