using System.Collections.Generic;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Ui
{
    /// <summary>
    /// Представляет сессию авторизации в рамках которой и будут доступны все действия.
    /// </summary>
    public interface ILoginScopeUi : ILoginScope
    {
        #region Implementation of ICoreObject.

        /// <summary>
        /// Возвращает модуль обработки файлов.
        /// </summary>
        IFileHandlerUi FileHandler
            { get; }

        #endregion

        /// <summary>
        /// Возвращает проект по его информации.
        /// </summary>
        /// <param name="projectInfo">Информация о проекте.</param>
        /// <returns>Результат: иерархия объектов проекта; Информация о возможных ограничениях; Код операции.</returns>
        ICoreObjectHierarchyResult<IProjectUi> GetProject(IBaseProjectInfo projectInfo);

        /// <summary>
        /// Возвращает проект по его глобальному идентификатору.
        /// </summary>
        /// <param name="projectGuid">Глобальный идентификатор проекта.</param>
        /// <returns>Результат: иерархия объектов проекта; Информация о возможных ограничениях; Код операции.</returns>
        ICoreObjectHierarchyResult<IProjectUi> GetProjectByGuid(System.Guid projectGuid);

        /// <summary>
        /// Возвращает проект паспорта по глобальному идентификатору паспорта.
        /// </summary>
        /// <param name="elevationGuid">Глобальный идентификатор паспорта.</param>
        /// <returns>Результат: иерархия объектов проекта; Информация о возможных ограничениях; Код операции.</returns>
        ICoreObjectHierarchyResult<IProjectUi> GetProjectFromElevation(System.Guid elevationGuid);
        
        /// <summary>
        /// Возвращает центр проектных работ по его информации.
        /// </summary>
        /// <param name="projectCenterInfo">Информация о центре проектных работ.</param>
        /// <returns>Значение операции.</returns>
        ICoreObjectResult<IProjectCenterUi> GetProjectCenter(IProjectCenterInfo projectCenterInfo);

        /// <summary>
        /// Осуществляет выход из текущей сессии.
        /// </summary>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IResult Logout();

        /// <summary>
        /// Возвращает множество запускаемых модулей.
        /// </summary>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanGetRunnablePrograms();
        
        /// <summary>
        /// Возвращает множество запускаемых модулей.
        /// </summary>
        /// <returns>Результат: множество запускаемых модулей; Информация о возможных ограничениях; Код операции.</returns>
        ILoginRunnableProgramsResult GetRunnablePrograms();

        /// <summary>
        /// Позволяет запустить модуль для клиента.
        /// </summary>
        /// <param name="program">Информация о запускаемом модуле.</param>
        /// <param name="parameters">Коллекция входных данных для запускаемого модуля.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanBeginShow
            (
                ILoginRunnableProgram program,
                IDictionary<string, object> parameters
            );

        /// <summary>
        /// Позволяет запустить модуль для клиента.
        /// </summary>
        /// <param name="program">Информация о запускаемом модуле.</param>
        /// <param name="parameters">Коллекция входных данных для запускаемого модуля.</param>
        /// <returns>Результат: операция для последующей обработки результатов взаимодействия пользователя с модулем; Информация о возможных ограничениях; Код операции.</returns>
        ISynchronizedOperationResult BeginShow
            (
                ILoginRunnableProgram program,
                IDictionary<string, object> parameters
            );

        /// <summary>
        /// Завершает взаимодействие с модулем.
        /// </summary>
        /// <param name="synchronizedOperation">Операция, связанная с действием пользователя над модулем.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanEndShow
            (
                ISynchronizedOperation synchronizedOperation
            );

        /// <summary>
        /// Завершает взаимодействие с модулем.
        /// </summary>
        /// <param name="synchronizedOperation">Операция, связанная с действием пользователя над модулем.</param>
        /// <returns>Результат: результирующие данные модуля; Информация о возможных ограничениях; Код операции.</returns>
        Core.ILoginProgramResult EndShow
            (
                ISynchronizedOperation synchronizedOperation
            );

        /// <summary>
        /// Позволяет запустить модуль выбора проекта для клиента.
        /// </summary>
        /// <returns>Результат: иерархия объектов проекта; Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanSelectProject();

        /// <summary>
        /// Позволяет запустить модуль выбора проекта для клиента.
        /// </summary>
        /// <returns>Результат: иерархия объектов проекта; Информация о возможных ограничениях; Код операции.</returns>
        ICoreObjectHierarchyResult<IProjectUi> SelectProject();

        /// <summary>
        /// Позволяет запустить модуль выбора паспорта для клиента.
        /// </summary>
        /// <returns>Результат: иерархия объектов проекта; Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanSelectElevation();

        /// <summary>
        /// Позволяет запустить модуль выбора паспорта для клиента.
        /// </summary>
        /// <returns>Результат: иерархия объектов проекта; Информация о возможных ограничениях; Код операции.</returns>
        ICoreObjectHierarchyResult<IElevationUi> SelectElevation();

        /// <summary>
        /// Позволяет установить дескриптор окна, который будет указан в диалоговых окнах модулей.
        /// </summary>
        /// <param name="uiHandle">Дескриптор окна.</param>
        /// <param name="setAsDefaultHandle">Указывает, следует ли сделать данный дескриптор окна хэндлом по умолчанию для всех последующих авторизаций.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanSetApplicationHandle
            (
                nint uiHandle,
                bool setAsDefaultHandle = false
            );

        /// <summary>
        /// Позволяет установить дескриптор окна, который будет указан в диалоговых окнах модулей.
        /// </summary>
        /// <param name="uiHandle">Дескриптор окна.</param>
        /// <param name="setAsDefaultHandle">Указывает, следует ли сделать данный дескриптор окна хэндлом по умолчанию для всех последующих авторизаций.</param>
        /// <returns>Результат: стандартная информация; Информация о возможных ограничениях; Код операции.</returns>
        IResult SetApplicationHandle(nint uiHandle, bool setAsDefaultHandle = false);


        /// <summary>
        /// Создает проект.
        /// </summary>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanCreateProject();

        /// <summary>
        /// Создает проект.
        /// </summary>
        /// <returns>Результат: иерархия объектов проекта; Информация о возможных ограничениях; Код операции.</returns>
        ICoreObjectHierarchyResult<IProjectUi> CreateProject();

        /// <summary>
        /// Создает проект в определенном центре проектных работ.
        /// </summary>
        /// <param name="projectCenterInfo">Информация о центре проектных работ, в котором необходимо создать проект.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanCreateProject(IProjectCenterInfo projectCenterInfo);

        /// <summary>
        /// Создает проект в определенном центре проектных работ.
        /// </summary>
        /// <param name="projectCenterInfo">Информация о центре проектных работ, в котором необходимо создать проект.</param>
        /// <returns>Результат: иерархия объектов проекта; Информация о возможных ограничениях; Код операции.</returns>
        ICoreObjectHierarchyResult<IProjectUi> CreateProject(IProjectCenterInfo projectCenterInfo);

        /// <summary>
        /// Определяет, можно ли отправить отчет о состоянии.
        /// </summary>
        IOperationInfo CanSendStatusReport(Core.Exceptions.ApiException exception);

        /// <summary>
        /// Отправляет отчет о состоянии.
        /// </summary>
        IResult SendStatusReport(Core.Exceptions.ApiException exception);
    }
}
