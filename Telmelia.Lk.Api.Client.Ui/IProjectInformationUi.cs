using Telmelia.Lk.Api.Client.Core;

namespace Telmelia.Lk.Api.Client.Ui
{
    /// <summary>
    /// Предоставляет возможности взаимодействия с элементом информации о проекте.
    /// </summary>
    public interface IProjectInformationUi : IProjectInformation
    {
        /// <summary>
        /// Hides the inherited Parent so the container is returned through its UI interface.
        /// </summary>
        new IProjectInformationContainerUi Parent
            { get; }
    }
}
