using Telmelia.Lk.Api.Client.Core;

namespace Telmelia.Lk.Api.Client.Ui
{
    /// <summary>
    /// Предоставляет возможности взаимодействия с проектом.
    /// </summary>
    public interface IProjectUi : IProject
    {
        /// <summary>
        /// Позволяет получить определенный дочерний объект.
        /// </summary>
        ICoreObjectResult<IPhaseUi> GetChild
        (
            IPhaseInfo phaseInfo
        );
    }
}
