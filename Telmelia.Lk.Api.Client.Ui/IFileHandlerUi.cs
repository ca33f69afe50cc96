using System.Collections.Generic;
using Telmelia.Lk.Api.Client.Core;

namespace Telmelia.Lk.Api.Client.Ui
{
    /// <summary>
    /// Предоставляет интерфейс взаимодействия с обработчиком файлов и файловой системой.
    /// </summary>
    public interface IFileHandlerUi : IFileHandler, ICoreObjectWithParent<ILoginScope>
    {
        #region Implementation of ICoreObjectWithParent<ILoginScope>.

        /// <summary>
        /// Родительский объект.
        /// </summary>
        new ILoginScopeUi Parent
            { get; }

        #endregion

        /// <summary>
        /// Позволяет установить дескриптор окна, который будет указан в диалоговых окнах модулей.
        /// </summary>
        /// <param name="handle">Дескриптор окна.</param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanSetApplicationHandle(nint handle);

        /// <summary>
        /// Позволяет установить дескриптор окна, который будет указан в диалоговых окнах модулей.
        /// </summary>
        /// <param name="handle">Дескриптор окна.</param>
        /// <returns>Результат: стандартная информация; Информация о возможных ограничениях; Код операции.</returns>
        IResult SetApplicationHandle(nint handle);


        /// <summary>
        /// Позволяет отобразить диалоговое окно с возможностью выбора существующих файлов из файловой системы ПК.
        /// </summary>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы действия. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanShowOpenFileDialog
            (
                IDictionary<string, object> parameters
            );

        /// <summary>
        /// Позволяет отобразить диалоговое окно с возможностью выбора существующих файлов из файловой системы ПК.
        /// </summary>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы действия. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Результат: выбранные файлы; Информация о возможных ограничениях; Код операции.</returns>
        IFileDataListResult ShowOpenFileDialog
            (
                IDictionary<string, object> parameters
            );

        /// <summary>
        /// Позволяет отобразить диалоговое окно с возможностью выбора несуществующих файлов из файловой системы ПК.
        /// </summary>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы действия. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanShowSaveFileDialog
            (
                IDictionary<string, object> parameters
            );

        /// <summary>
        /// Позволяет отобразить диалоговое окно с возможностью выбора несуществующих файлов из файловой системы ПК.
        /// </summary>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы действия. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Результат: выбранный файл; Информация о возможных ограничениях; Код операции.</returns>
        IFileDataResult ShowSaveFileDialog
            (
                IDictionary<string, object> parameters
            );

        /// <summary>
        /// Позволяет отобразить диалоговое окно с возможностью выбора папок файловой системы ПК.
        /// </summary>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы действия. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Информация о возможных ограничениях; Код операции.</returns>
        IOperationInfo CanShowSelectDirectoryDialog
            (
                IDictionary<string, object> parameters
            );

        /// <summary>
        /// Позволяет отобразить диалоговое окно с возможностью выбора папок файловой системы ПК.
        /// </summary>
        /// <param name="parameters">Множество параметров, необходимые для корректной работы действия. <значение null="">, для действия по умолчанию.</значение></param>
        /// <returns>Результат: выбранные папки; Информация о возможных ограничениях; Код операции.</returns>
        IDirectoryDataListResult ShowSelectDirectoryDialog
            (
                IDictionary<string, object> parameters
            );
    }
}
