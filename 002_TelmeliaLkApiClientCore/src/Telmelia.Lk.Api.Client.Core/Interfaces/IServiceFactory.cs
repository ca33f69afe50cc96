using System;
using Telmelia.Lk.Api.Shared.SC;

namespace Telmelia.Lk.Api.Client.Core.Interfaces
{
    public interface IServiceFactory<out TService> : IDisposable
        where TService : IApiService
    {
        TService CreateChannel();
    }
}
