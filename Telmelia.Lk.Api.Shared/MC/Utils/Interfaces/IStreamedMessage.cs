using System.IO;

namespace Telmelia.Lk.Api.Shared.MC.Utils.Interfaces
{
    /// <summary>
    /// Предоставляет доступ к данным о передаваемом потоком сообщении
    /// </summary>
    public interface IStreamedMessage
    {
        /// <summary>
        /// Количество байтов в теле сообщения.
        /// </summary>
        long BodySize { get; }

        /// <summary>
        /// Поток для доступа к данным сообщения
        /// </summary>
        Stream Body { get; }
    }
}
