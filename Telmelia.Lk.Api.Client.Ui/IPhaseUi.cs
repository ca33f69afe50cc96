using System.Collections.Generic;
using System.IO;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Ui
{
    /// <summary>
    /// Предоставляет возможности взаимодействия объектом определенного проекта.
    /// </summary>
    public interface IPhaseUi : IPhase, ICoreObjectWithParent<IProject>, ICoreObjectWithChildren<IElevation, IElevationInfo>
    {
        #region Implementation of ICoreObjectWithParent<IProject>.

        /// <summary>
        /// Родительский объект.
        /// </summary>
        new IProjectUi Parent
            { get; }

        #endregion

        #region Implementation of ICoreObjectWithChildren<IElevation>

        /// <summary>
        /// Позволяет получить определенный дочерний объект.
        /// </summary>
        /// <param name="elevationInfo">Дочерний объект, который требуется получить.</param>
        /// <returns>Результат: объект; Информация о возможных ограничениях; Код операции.</returns>
        ICoreObjectResult<IElevationUi> GetChild
        (
            IElevationInfo elevationInfo
        );

        /// <summary>
        /// Позволяет получить определенное множество дочерних объектов.
        /// </summary>
        /// <param name="childrenInfos">Множество дочерних объектов, которые требуется получить. <значение null="">, позволяет получить все дочерние объекты.</значение></param>
        /// <returns>Результат: множество объектов; Информация о возможных ограничениях; Код операции.</returns>
        ICoreObjectListResult<IElevationUi> GetChildren
        (
            IEnumerable<IElevationInfo> childrenInfos = null
        );

        /// <summary>
        /// Позволяет перенести определенный дочерний объект из одного проекта в другой.
        /// </summary>
        /// <param name="coreInfo">Объект, из которого требуется перенести дочерний объект.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanMoveFrom
        (
            IElevationInfo coreInfo
        );

        /// <summary>
        /// Позволяет перенести определенный дочерний объект из одного проекта в другой.
        /// </summary>
        /// <param name="coreInfo">Объект, из которого требуется перенести дочерний объект.</param>
        /// <returns>Результат: стандартная информация; Информация о возможных ограничениях; Код операции.</returns>
        ICoreInfoResult<IElevationInfo> MoveFrom
        (
            IElevationInfo coreInfo
        );

        /// <summary>
        /// Позволяет удалить определенный дочерний объект.
        /// </summary>
        /// <param name="elevationInfo">Дочерний объект, который требуется удалить.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IResult DeleteChild
        (
            IElevationInfo elevationInfo
        );

        /// <summary>
        /// Позволяет удалить определенный дочерний объект.
        /// </summary>
        /// <param name="elevationInfo">Дочерний объект, который требуется удалить.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IResult ForceDeleteChild
        (
            IElevationInfo elevationInfo
        );

        /// <summary>
        /// Позволяет удалить определенное множество дочерних объектов.
        /// </summary>
        /// <param name="elevationInfos">Дочерние объекты, который требуется удалить.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IDeleteChildrenResult DeleteChildren
        (
            IEnumerable<IElevationInfo> elevationInfos
        );

        /// <summary>
        /// Позволяет удалить определенное множество дочерних объектов.
        /// </summary>
        /// <param name="elevationInfos">Дочерние объекты, который требуется удалить.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IDeleteChildrenResult ForceDeleteChildren
        (
            IEnumerable<IElevationInfo> elevationInfos
        );

        /// <summary>
        /// Позволяет скопировать определенный дочерний объект из одного проекта в другой.
        /// </summary>
        /// <param name="coreInfo">Объект, из которого требуется скопировать дочерний объект.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanCopyFrom
        (
            IElevationInfo coreInfo
        );

        /// <summary>
        /// Позволяет скопировать определенный дочерний объект из одного проекта в другой.
        /// </summary>
        /// <param name="coreInfo">Объект, из которого требуется скопировать дочерний объект.</param>
        /// <returns>Результат: стандартная информация; Информация о возможных ограничениях; Код операции.</returns>
        ICoreInfoResult<IElevationInfo> CopyFrom
        (
            IElevationInfo coreInfo
        );
        
        #endregion

        #region Creation overloads.

        /// <summary>
        /// Создает дочерний объект.
        /// </summary>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы создания дочернего объекта. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanCreateChild
        (
            IDictionary<string, object> parameters
        );

        /// <summary>
        /// Создает дочерний объект.
        /// </summary>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы создания дочернего объекта. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Результат: стандартная информация; Информация о возможных ограничениях; Код операции.</returns>
        ICoreInfoResult<IElevationInfo> CreateChild
        (
            IDictionary<string, object> parameters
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
        /// Создает дочерний объект.
        /// </summary>
        /// <param name="coreInfo">Дочерний объект, из которого требуется скопировать данные.</param>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы создания дочернего объекта. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanCopyFrom
        (
            IElevationInfo coreInfo,
            IDictionary<string, object> parameters
        );
        
        /// <summary>
        /// Создает дочерний объект.
        /// </summary>
        /// <param name="coreInfo">Дочерний объект, из которого требуется скопировать данные.</param>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы создания дочернего объекта. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Результат: стандартная информация; Информация о возможных ограничениях; Код операции.</returns>
        ICoreInfoResult<IElevationInfo> CopyFrom
        (
            IElevationInfo coreInfo,
            IDictionary<string, object> parameters
        );

        /// <summary>
        /// Создает дочерний объект.
        /// </summary>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы создания дочернего объекта. <значение null="">, для действия по умолчанию.</значение></param>
        /// <param name="content">Поток данных с графическим элементом, образ которого необходимо создать.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanCreateChild
            (
                IDictionary<string, object> parameters,
                Stream content
            );

        /// <summary>
        /// Создает дочерний объект.
        /// </summary>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы создания дочернего объекта. <значение null="">, для действия по умолчанию.</значение></param>
        /// <param name="content">Поток данных с графическим элементом, образ которого необходимо создать.</param>
        /// <returns>Результат: стандартная информация; Информация о возможных ограничениях; Код операции.</returns>
        ICoreInfoResult<IElevationInfo> CreateChild
            (
                IDictionary<string, object> parameters,
                Stream content
            );

        /// <summary>
        /// Позволяет импортировать определенный дочерний объект в родительский объект.
        /// </summary>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы создания дочернего объекта. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanImportChild
        (
            IDictionary<string, object> parameters = null
        );

        /// <summary>
        /// Позволяет импортировать определенный дочерний объект в родительский объект.
        /// </summary>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы создания дочернего объекта. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Результат: стандартная информация; Информация о возможных ограничениях; Код операции.</returns>
        ICoreInfoResult<IElevationInfo> ImportChild
        (
            IDictionary<string, object> parameters = null
        );

        #endregion

        #region Begin/end creation overloads.

        /// <summary>
        /// Создает дочерний объект.
        /// </summary>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы создания дочернего объекта. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanBeginCreateChild
        (
            IDictionary<string, object> parameters
        );

        /// <summary>
        /// Создает дочерний объект.
        /// </summary>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы создания дочернего объекта. <значение null="">, для действия по умолчанию.</значение></param>
        /// <param name="content">Поток данных с графическим элементом, образ которого необходимо создать.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanBeginCreateChild
            (
                IDictionary<string, object> parameters,
                Stream content
            );

        /// <summary>
        /// Создает дочерний объект.
        /// </summary>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы создания дочернего объекта. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Результат: операция для последующей обработки результатов взаимодействия пользователя с модулем; Информация о возможных ограничениях; Код операции.</returns>
        ISynchronizedOperation BeginCreateChild
        (
            IDictionary<string, object> parameters
        );

        /// <summary>
        /// Создает дочерний объект.
        /// </summary>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы создания дочернего объекта. <значение null="">, для действия по умолчанию.</значение></param>
        /// <param name="content">Поток данных с графическим элементом, образ которого необходимо создать.</param>
        /// <returns>Результат: операция для последующей обработки результатов взаимодействия пользователя с модулем; Информация о возможных ограничениях; Код операции.</returns>
        ISynchronizedOperation BeginCreateChild
            (
                IDictionary<string, object> parameters,
                Stream content
            );

        /// <summary>
        /// Завершает создание дочернего объекта объекта.
        /// </summary>
        /// <param name="synchronizedOperation">Операция, связанная с действием пользователя.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanEndCreateChild
        (
            ISynchronizedOperation synchronizedOperation
        );

        /// <summary>
        /// Завершает создание дочернего объекта.
        /// </summary>
        /// <param name="synchronizedOperation">Операция, связанная с действием пользователя.</param>
        /// <returns>Результат: стандартная информация; Информация о возможных ограничениях; Код операции.</returns>
        ICoreInfoResult<IElevationInfo> EndCreateChild
        (
            ISynchronizedOperation synchronizedOperation
        );
        #endregion

        #region Splitting.

        /// <summary>
        /// Позволяет разделить паспорт на период инструментальной съемки и реперов.
        /// </summary>
        /// <param name="elevationInfo">Дочерний объект, который требуется разделить.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanSplitChild(IElevationInfo elevationInfo);

        /// <summary>
        /// Позволяет разделить паспорт на период инструментальной съемки и реперов.
        /// </summary>
        /// <param name="elevationInfo">Дочерний объект, который требуется разделить.</param>
        /// <returns>Результат: стандартная информация о разделенных паспорта; Информация о возможных ограничениях; Код операции.</returns>
        ICoreInfoListResult<IElevationInfo> SplitChild(IElevationInfo elevationInfo);

        #endregion
    }
}
