/*
 * Base for service proxies that holds a non-null argument string, a check interval of five seconds
 * by default, and a service factory for subclasses to set.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Telmelia.Lk.Api.Shared.Contracts;

namespace Telmelia.Lk.Api.Client.Core
{
  internal class CoreServiceProxy<TService, TCoreObject> : Disposable
    where TService : IApiService
    where TCoreObject : ILoginScope
  {
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Local")]
    protected string Arguments { get; set; }

    public TimeSpan CheckInterval { get; set; } = new TimeSpan(0, 0, 5);

    protected IServiceFactory<TService> ServiceFactory;

    protected CoreServiceProxy(string arguments)
    {
      if (arguments == null) throw new ArgumentNullException("arguments");
      Arguments = arguments;
    }
  }
}
