using System.Collections.Generic;
using System.IO;
using Telmelia.Lk.Api.Client.Core;

namespace Telmelia.Lk.Api.Client.Ui
{
    /// <summary>
    /// Предоставляет возможности взаимодействия объектом центра проектных работ.
    /// </summary>
    public interface IProjectCenterUi : IProjectCenter, ICoreObjectWithParent<IProjectCenter>
    {
        /// <summary>
        /// Сессия авторизации, в рамках которой получен объект.
        /// </summary>
        new ILoginScopeUi LoginScope
        { get; }

        /// <summary>
        /// Контейнер для работы с центрами проектных работ.
        /// </summary>
        new IProjectCenterContainerUi ProjectCenterContainer
        { get; }

        /// <summary>
        /// Создает дочерний объект центра проектных работ.
        /// </summary>
        /// <returns>Результат: объект; Информация о возможных ограничениях; Код операции.</returns>
        ICoreInfoResult<IBaseProjectInfo> CreateChild();

        /// <summary>
        /// Создает дочерний объект центра проектных работ.
        /// </summary>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы действия. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Результат: объект; Информация о возможных ограничениях; Код операции.</returns>
        ICoreInfoResult<IBaseProjectInfo> CreateChild(IDictionary<string, object> parameters);

        /// <summary>
        /// Позволяет получить определенный дочерний объект центра проектных работ.
        /// </summary>
        /// <param name="projectInfo">Дочерний объект, который требуется получить.</param>
        /// <returns>Результат: объект; Информация о возможных ограничениях; Код операции.</returns>
        ICoreObjectResult<IProjectUi> GetChild
        (
            IBaseProjectInfo projectInfo
        );

        /// <summary>
        /// Позволяет получить определенное множество дочерних объектов центра проектных работ.
        /// </summary>
        /// <param name="childrenInfos">Множество дочерних объектов, которые требуется получить. <значение null="">, позволяет получить все дочерние объекты.</значение></param>
        /// <returns>Результат: множество объектов; Информация о возможных ограничениях; Код операции.</returns>
        ICoreObjectListResult<IProjectUi> GetChildren
        (
            IEnumerable<IBaseProjectInfo> childrenInfos = null
        );

        /// <summary>
        /// Позволяет установить дескриптор окна, который будет указан в диалоговых окнах модулей.
        /// </summary>
        /// <param name="uiHandle">Дескриптор окна.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanSetApplicationHandle(nint uiHandle);

        /// <summary>
        /// Позволяет установить дескриптор окна, который будет указан в диалоговых окнах модулей.
        /// </summary>
        /// <param name="uiHandle">Дескриптор окна.</param>
        /// <returns>Результат: стандартная информация; Информация о возможных ограничениях; Код операции.</returns>
        IResult SetApplicationHandle(nint uiHandle);

        /// <summary>
        /// Позволяет удалить определенный дочерний объект центра проектных работ.
        /// </summary>
        /// <param name="projectInfo">Дочерний объект, который требуется удалить.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IResult DeleteChild
        (
            IBaseProjectInfo projectInfo
        );

        /// <summary>
        /// Позволяет удалить определенный дочерний объект центра проектных работ.
        /// </summary>
        /// <param name="projectInfo">Дочерний объект, который требуется удалить.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IResult ForceDeleteChild
        (
            IBaseProjectInfo projectInfo
        );

        /// <summary>
        /// Позволяет удалить определенное множество дочерних объектов центра проектных работ.
        /// </summary>
        /// <param name="projectInfos">Дочерние объекты, который требуется удалить.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IDeleteChildrenResult DeleteChildren
        (
            IEnumerable<IBaseProjectInfo> projectInfos
        );

        /// <summary>
        /// Позволяет удалить определенное множество дочерних объектов центра проектных работ.
        /// </summary>
        /// <param name="projectInfos">Дочерние объекты, который требуется удалить.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IDeleteChildrenResult ForceDeleteChildren
        (
            IEnumerable<IBaseProjectInfo> projectInfos
        );

        /// <summary>
        /// Позволяет импортировать определенный проект в центр проектных работ.
        /// </summary>
        /// <param name="content">Поток данных для импорта.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanImportChild
        (
            Stream content
        );

        /// <summary>
        /// Позволяет импортировать определенный проект в центр проектных работ.
        /// </summary>
        /// <param name="content">Поток данных для импорта.</param>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы действия. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanImportChild
        (
            Stream content,
            IDictionary<string, object> parameters
        );

        /// <summary>
        /// Позволяет импортировать определенный проект в центр проектных работ.
        /// </summary>
        /// <param name="content">Поток данных для импорта.</param>
        /// <returns>Результат: стандартная информация о созданном дочернем объекте; Информация о возможных ограничениях; Код операции.</returns>
        ICoreInfoResult<IBaseProjectInfo> ImportChild
        (
            Stream content
        );

        /// <summary>
        /// Позволяет импортировать определенный проект в центр проектных работ.
        /// </summary>
        /// <param name="content">Поток данных для импорта.</param>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы действия. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Результат: стандартная информация о созданном дочернем объекте; Информация о возможных ограничениях; Код операции.</returns>
        ICoreInfoResult<IBaseProjectInfo> ImportChild
        (
            Stream content,
            IDictionary<string, object> parameters
        );

        /// <summary>
        /// Позволяет экспортировать определенный проект из центра проектных работ.
        /// </summary>
        /// <param name="projectInfo">Информация о проекте, который необходимо экспортировать.</param>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы действия. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanExportChild
        (
            IBaseProjectInfo projectInfo,
            IDictionary<string, object> parameters
        );

        /// <summary>
        /// Позволяет экспортировать определенный проект из центра проектных работ.
        /// </summary>
        /// <param name="projectInfo">Информация о проекте, который необходимо экспортировать.</param>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы действия. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Результат: выходной поток данных; Информация о возможных ограничениях; Код операции.</returns>
        IStreamResult ExportChild
        (
            IBaseProjectInfo projectInfo,
            IDictionary<string, object> parameters
        );

        /// <summary>
        /// Позволяет экспортировать определенные проекты из центра проектных работ.
        /// </summary>
        /// <param name="projects">Множество информаций о проектах, которые необходимо экспортировать.</param>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы действия. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanExportChildren
        (
            IEnumerable<IBaseProjectInfo> projects,
            IDictionary<string, object> parameters
        );

        /// <summary>
        /// Позволяет экспортировать определенные проекты из центра проектных работ.
        /// </summary>
        /// <param name="projects">Множество информаций о проектах, которые необходимо экспортировать.</param>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы действия. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Результат: значение удачно проведенной операции; Информация о возможных ограничениях; Код операции.</returns>
        IResult ExportChildren
        (
            IEnumerable<IBaseProjectInfo> projects,
            IDictionary<string, object> parameters
        );
    }
}
