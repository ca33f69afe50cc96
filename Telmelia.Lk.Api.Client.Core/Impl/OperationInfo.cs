using Telmelia.Lk.Api.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Класс информации об операции.
    /// </summary>
    internal class OperationInfo : Result, IOperationInfo
    {
        /// <summary>
        /// Есть ли возможность выполнить операцию.
        /// </summary>
        public bool CanExecute { get; }

        /// <summary>
        /// Коллекция с ограничениями, препятствующими выполнению операции.
        /// </summary>
        public IList<IRestriction> Restrictions { get; }

        /// <summary>
        /// Wraps a single restriction in a one-item list so that the same severity rule decides
        /// CanExecute.
        /// </summary>
        public OperationInfo(OperationCode operationCode, IRestriction restriction)
            : this(operationCode, new List<IRestriction>() { restriction })
        {
        }

        /// <summary>
        /// Создание нового экземпляра класса <see cref="OperationInfo"/>.
        /// </summary>
        /// <param name="operationCode">Код элемента по которому была совершена операция.</param>
        /// <param name="restrictions">Коллекция с ограничениями, препятствующими выполнению операции.</param>
        public OperationInfo(OperationCode operationCode, IList<IRestriction> restrictions)
            : base(operationCode)
        {
            // A null list is rejected here, so Restrictions is never null afterwards and ToString
            // can loop over it without a check.
            if (restrictions == null)
                throw new ArgumentNullException(nameof(restrictions));

            // CanExecute is true only when no restriction has Error or Fatal severity. Any other
            // severity still lets the operation run. An empty list gives true, because All over no
            // items is true.
            CanExecute = restrictions.All(
                restriction => restriction.Severity != RestrictionSeverity.Error && restriction.Severity != RestrictionSeverity.Fatal);
            // The list is stored as passed, not copied, so later changes made by the caller show
            // up in Restrictions. CanExecute was computed once above and does not follow those
            // changes.
            Restrictions = restrictions;
        }

        /// <summary>
        /// Возвращает строковое представление коллекции ограничений, препятствующих выполнению операции.
        /// </summary>
        /// <returns>Строковое представление коллекции ограничений, препятствующих выполнению операции.</returns>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            foreach (IRestriction restriction in Restrictions)
            {
                // Writes one line per restriction. With no restrictions the result is an empty
                // string.
                stringBuilder.AppendLine($"{restriction.Severity}: {restriction.Reason} ({restriction.Code}) ({restriction.ObjectId})");
            }

            return stringBuilder.ToString();
        }
    }
}
