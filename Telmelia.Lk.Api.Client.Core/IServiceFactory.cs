/*
 * Hands out channels for one API service type and is itself disposable.
 */
using System;
using Telmelia.Lk.Api.Shared.Contracts;

namespace Telmelia.Lk.Api.Client.Core
{
    internal interface IServiceFactory<out TService> : IDisposable
        where TService : IApiService
    {
        TService CreateChannel();
    }
}
