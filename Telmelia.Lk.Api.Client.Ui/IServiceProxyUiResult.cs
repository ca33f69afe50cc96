using Telmelia.Lk.Api.Client.Core;

namespace Telmelia.Lk.Api.Client.Ui
{
    /// <summary>
    /// Результат создания <see cref="IServiceProxyUi"/>.
    /// </summary>
    public interface IServiceProxyUiResult : IResult
    {
        /// <summary>
        /// The created proxy. It is IDisposable, so whoever takes it must dispose it.
        /// </summary>
        IServiceProxyUi ServiceProxyUi
            { get; }
    }
}
