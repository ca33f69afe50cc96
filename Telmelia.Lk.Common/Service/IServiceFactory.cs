/*
 * Lets callers get a TService channel without knowing how it is built.
 */
namespace Telmelia.Lk.Common.Service
{
    internal interface IServiceFactory<TService>
    {
        TService CreateChannel();
    }
}
