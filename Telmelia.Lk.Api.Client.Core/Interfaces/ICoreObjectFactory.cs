/*
 * Turns info objects into core objects: project centers, projects, phases, elevations and
 * elevation instances. A project center also needs a project directory info, except through
 * GetParentProjectCenter.
 */
namespace Telmelia.Lk.Api.Client.Core.Interfaces
{
    public interface ICoreObjectFactory
    {
        ProjectCenter GetProjectCenter(ProjectCenterInfo projectCenterInfo, ProjectDirectoryInfo projectDirectoryInfo);

        ProjectCenter GetParentProjectCenter(ProjectCenterInfo projectCenterInfo);

        Project GetProject(ProjectInfo projectInfo);

        Phase GetPhase(PhaseInfo phaseInfo);

        Elevation GetElevation(ElevationInfo elevationInfo);

        ElevationInstance GetElevationInstance(ElevationInstanceInfo elevationInstanceInfo);
    }
}
