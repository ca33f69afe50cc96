using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Responses.Interfaces
{
    /// <summary>
    /// Интерфейс объектов - ответов от сервера
    /// </summary>
    public interface IBaseResponse
    {
        /// <summary>
        /// Текст ошибки, полученный сервером при выполнении операции
        /// Если ошибки нет - возвращает <see cref="string.Empty"/>
        /// </summary>
        string ErrorMessage { get; }

        /// <summary>
        /// Значение, указывающее, была ли операция выполнена успешно
        /// </summary>
        bool Success { get; }

        /// <summary>
        /// Подробная информация об ошибке.
        /// Может быть <see langword="null"/> когда сервер не нашел подробной информации.
        /// </summary>
        LastErrorInfo LastErrorInfo { get; }
    }
}
