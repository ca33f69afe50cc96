/*
 * Declares UI operations on a logged-in scope: getting a ProjectCenterUi for a project center,
 * optionally with a project, listing runnable programs, showing one modally with named parameters,
 * and letting the user pick a project or an elevation.
 */
namespace Telmelia.Lk.Api.Client.Ui.Interfaces
{
    using System.Collections.Generic;
    using Telmelia.Lk.Api.Client.Core;
    using Telmelia.Lk.Api.Shared.DC;
    using Telmelia.Lk.Api.Shared.DC.Enums;

    public interface ILoginScopeUi
    {
        ProjectCenterUi GetChild(ProjectCenterInfo projectCenterInfo);

        ProjectCenterUi GetChild(ProjectCenterInfo projectCenterInfo, ProjectInfo projectInfo);

        IList<LoginRunnableProgram> GetRunnablePrograms();

        DialogResultCode ShowModal(LoginRunnableProgram program, Dictionary<string, object> parameters);

        IDialogResult<Project> SelectProject();

        IDialogResult<Elevation> SelectElevation();
    }
}
