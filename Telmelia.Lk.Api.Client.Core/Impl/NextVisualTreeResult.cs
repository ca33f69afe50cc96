using Telmelia.Lk.Api.Shared;
using System.Collections.Generic;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Класс для получения информации о следующих положениях визуального дерева.
    /// </summary>
    internal class NextVisualTreeResult : Result, INextVisualTreeResult
    {
        /// <summary>
        /// Код статуса.
        /// </summary>
        public int Status { get; }

        /// <summary>
        /// Коллекция подсказок.
        /// </summary>
        public IList<string> Hints { get; }

        /// <summary>
        /// Сведения о предупреждениях.
        /// </summary>
        public IList<string> Warnings { get; }

        /// <summary>
        /// Коллекция сообщений об ошибках.
        /// </summary>
        public IList<string> Errors { get; }

        /// <summary>
        /// Создание нового экземпляра класса <see cref="NextVisualTreeResult"/>.
        /// </summary>
        /// <param name="operationCode">Код элемента по которому была совершена операция.</param>
        /// <param name="nextVisualTreeData">Данные о следующих положениях визуального дерева.</param>
        public NextVisualTreeResult(OperationCode operationCode, INextVisualTreeData nextVisualTreeData)
            : base(operationCode)
        {
            // With null data, Status stays 0 and Hints, Warnings and Errors stay null, so callers
            // must handle null lists.
            if (nextVisualTreeData is not null)
            {
                // Only Status passes through CheckStatus; the three lists are taken as given.
                Status = WellKnownVisualTreeGotoStatus.CheckStatus(nextVisualTreeData.Status);
                // The lists are assigned by reference, not copied, so later changes through the
                // data object show up here too.
                Hints = nextVisualTreeData.Hints;
                Warnings = nextVisualTreeData.Warnings;
                Errors = nextVisualTreeData.Errors;
            }
        }
    }
}
