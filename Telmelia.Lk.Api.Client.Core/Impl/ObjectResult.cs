using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Класс для получения объекта по результатам выполнения операции веб-сервиса.
    /// </summary>
    internal class ObjectResult : Result, IObjectResult
    {
        /// <summary>
        /// Объект, полученный по результатам выполнения операции веб-сервиса.
        /// </summary>
        public object Value { get; }

        /// <summary>
        /// Создание нового экземпляра класса <see cref="ObjectResult"/>.
        /// </summary>
        /// <param name="operationCode">Код элемента по которому была совершена операция.</param>
        /// <param name="value">Значение элемента по которому была совершена операция.</param>
        public ObjectResult(OperationCode operationCode, object value)
            : base(operationCode)
        {
            // Stored as given, with no null or type check, so Value may be null and callers must
            // know its runtime type.
            Value = value;
        }
    }
}
