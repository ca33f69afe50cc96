using System.Collections.Generic;
using Telmelia.Lk.Api.Client.Core;

namespace Telmelia.Lk.Api.Client.Ui
{
    /// <summary>
    /// Представляет контейнер для работы с центрами проектных работ.
    /// </summary>
    public interface IProjectCenterContainerUi : IProjectCenterContainer, ICoreObjectWithParent<IProjectCenter>
    {
        /// <summary>
        /// Родительский объект.
        /// </summary>
        new IProjectCenterUi Parent
            { get; }

        /// <summary>
        /// Позволяет получить определенный дочерний центр проектных работ.
        /// </summary>
        /// <param name="projectCenterInfo">Дочерний объект, который требуется получить.</param>
        /// <returns>Результат: объект; Информация о возможных ограничениях; Код операции.</returns>
        ICoreObjectResult<IProjectCenterUi> GetChild
        (
            IProjectCenterInfo projectCenterInfo
        );

        /// <summary>
        /// Позволяет получить определенное множество дочерних центров проектных работ.
        /// </summary>
        /// <param name="childrenInfos">Множество дочерних объектов, которые требуется получить. Значение null позволяет получить все дочерние объекты.</param>
        /// <returns>Результат: множество объектов; Информация о возможных ограничениях; Код операции.</returns>
        ICoreObjectListResult<IProjectCenterUi> GetChildren
        (
            IEnumerable<IProjectCenterInfo> childrenInfos = null
        );
    }
}
