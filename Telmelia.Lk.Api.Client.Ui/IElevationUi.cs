using System.Collections.Generic;
using System.IO;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Ui
{
    /// <summary>
    /// Предоставляет возможность взаимодействовать с паспортом.
    /// </summary>
    public interface IElevationUi : IElevation, ICoreObjectWithParent<IPhase>, ICoreObjectWithChildren<IElevationInstance, IElevationInstanceInfo>
    {
        #region Implementation of ICoreObjectWithParent<IPhase>.

        /// <summary>
        /// Родительский объект.
        /// </summary>
        new IPhaseUi Parent
            { get; }

        #endregion

        #region Implementation of ICoreObjectWithChildren<IElevationInstance>.

        /// <summary>
        /// Создает дочерний объект.
        /// </summary>
        /// <returns>Результат: информация о созданном объекте; Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanCreateChild();

        /// <summary>
        /// Создает дочерний объект.
        /// </summary>
        /// <returns>Результат: информация о созданном объекте; Информация о возможных ограничениях; Код операции.</returns>
        ICoreInfoResult<IElevationInstanceInfo> CreateChild();

        /// <summary>
        /// Создает дочерние объекты.
        /// </summary>
        /// <param name="amount">Количество объектов.</param>
        /// <returns>Результат: информация о созданных объектах; Информация о возможных ограничениях; Код операции.</returns>
        ICoreInfoListResult<IElevationInstanceInfo> CreateChildren(int amount);

        /// <summary>
        /// Изменяет/редактирует значение определенного поля.
        /// </summary>
        /// <param name="key">Ключ поля.</param>
        /// <param name="value">Значение поля.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanEdit(string key, object value);

        /// <summary>
        /// Изменяет/редактирует значение определенного поля.
        /// </summary>
        /// <param name="key">Ключ поля.</param>
        /// <param name="value">Значение поля.</param>
        /// <returns>Результат: измененная информация; Информация о возможных ограничениях; Код операции.</returns>
        ICoreInfoResult<IElevationInfo> Edit(string key, object value);

        /// <summary>
        /// Позволяет удалить определенный дочерний объект.
        /// </summary>
        /// <param name="childInfo">Дочерний объект, который требуется удалить.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanDeleteChild(IElevationInstanceInfo childInfo);

        /// <summary>
        /// Позволяет удалить определенный дочерний объект.
        /// </summary>
        /// <param name="childInfo">Дочерний объект, который требуется удалить.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IResult DeleteChild(IElevationInstanceInfo childInfo);

        /// <summary>
        /// Позволяет получить определенный дочерний объект.
        /// </summary>
        /// <param name="elevationInstanceInfo">Дочерний объект, который требуется получить.</param>
        /// <returns>Результат: объект; Информация о возможных ограничениях; Код операции.</returns>
        ICoreObjectResult<IElevationInstanceUi> GetChild
            (
                IElevationInstanceInfo elevationInstanceInfo
            );

        /// <summary>
        /// Позволяет получить определенное множество дочерних объектов.
        /// </summary>
        /// <param name="childrenInfos">Множество дочерних объектов, которые требуется получить. <значение null="">, позволяет получить все дочерние объекты.</значение></param>
        /// <returns>Результат: множество объектов; Информация о возможных ограничениях; Код операции.</returns>
        ICoreObjectListResult<IElevationInstanceUi> GetChildren
            (
                IEnumerable<IElevationInstanceInfo> childrenInfos = null
            );

        #endregion
        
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
        /// Отображает графический элемент
        /// </summary>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanShow();

        /// <summary>
        /// Отображает графический элемент
        /// </summary>
        /// <param name="content">Поток данных с графическим элементом, образ которого необходимо отобразить.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanShow(Stream content);

        /// <summary>
        /// Отображает графический элемент
        /// </summary>
        /// <param name="elevationEditMode">Режим просмотра графического элемента.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanShow(IElevationEditMode elevationEditMode);

        /// <summary>
        /// Отображает графический элемент.
        /// </summary>
        /// <returns>Результат: операция для последующей обработки результатов взаимодействия пользователя с графическим элементом; Информация о возможных ограничениях; Код операции.</returns>
        IBeginShowSynchronizedOperationResult BeginShow();

        /// <summary>
        /// Отображает графический элемент.
        /// </summary>
        /// <param name="content">Поток данных с графическим элементом, образ которого необходимо отобразить.</param>
        /// <returns>Результат: операция для последующей обработки результатов взаимодействия пользователя с графическим элементом; Информация о возможных ограничениях; Код операции.</returns>
        IBeginShowSynchronizedOperationResult BeginShow(Stream content);

        /// <summary>
        /// Отображает графический элемент.
        /// </summary>
        /// <param name="elevationEditMode">Режим просмотра графического элемента.</param>
        /// <returns>Результат: операция для последующей обработки результатов взаимодействия пользователя с графическим элементом; Информация о возможных ограничениях; Код операции.</returns>
        IBeginShowSynchronizedOperationResult BeginShow(IElevationEditMode elevationEditMode);

        /// <summary>
        /// Отображает сечение фундамента.
        /// </summary>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanShowCrossSection();

        /// <summary>
        /// Отображает сечение фундамента
        /// </summary>
        /// <returns>Результат: операция для последующей обработки результатов взаимодействия пользователя с графическим элементом; Информация о возможных ограничениях; Код операции.</returns>
        ISynchronizedOperationResult BeginShowCrossSection();

        /// <summary>
        /// Завершает отображение сечения фундамента.
        /// </summary>
        /// <param name="synchronizedOperation">Операция, связанная с действием пользователя над графическим элементом.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanEndShowCrossSection(ISynchronizedOperation synchronizedOperation);

        /// <summary>
        /// Завершает отображение сечения фундамента.
        /// </summary>
        /// <param name="synchronizedOperation">Операция, связанная с действием пользователя над графическим элементом.</param>
        /// <returns>Результат: данные сечения; Информация о возможных ограничениях; Код операции.</returns>
        Core.ICrossSectionResult EndShowCrossSection(ISynchronizedOperation synchronizedOperation);

        /// <summary>
        /// Завершает отображение графического элемента
        /// </summary>
        /// <param name="synchronizedOperation">Операция, связанная с действием пользователя над графическим элементом.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanEndShow(ISynchronizedOperation synchronizedOperation);

        /// <summary>
        /// Завершает отображение графического элемента
        /// </summary>
        /// <param name="synchronizedOperation">Операция, связанная с действием пользователя над графическим элементом.</param>
        /// <returns>Результат: измененная информация; Информация о возможных ограничениях; Код операции.</returns>
        ICoreInfoResult<IElevationInfo> EndShow(ISynchronizedOperation synchronizedOperation);

        /// <summary>
        /// Отображает интерфейс внесения примечаний к текущей версии инструментальной съемки.
        /// </summary>
        /// <param name="historicalElevationInfo">Историческая версия паспорта, для которой необходимо провести операцию. Если данное значение не указано - будет произведена попытка редактирования текущей версии паспорта.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanEditComment(IElevationInfo historicalElevationInfo = null);

        /// <summary>
        /// Отображает интерфейс внесения примечаний к текущей версии инструментальной съемки.
        /// </summary>
        /// <param name="historicalElevationInfo">Историческая версия паспорта, для которой необходимо провести операцию. Если данное значение не указано - будет произведена попытка редактирования текущей версии паспорта.</param>
        /// <returns>Результат: измененная информация; Информация о возможных ограничениях; Код операции.</returns>
        ICoreInfoResult<IElevationInfo> EditComment(IElevationInfo historicalElevationInfo = null);
    }
}
