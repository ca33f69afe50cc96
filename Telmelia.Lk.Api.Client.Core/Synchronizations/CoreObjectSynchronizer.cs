/*
 * Polls the service for pending synchronizations on every timer tick and hands each one to the
 * synchronization container of the core object it names. The constructor subscribes to the timer
 * and starts it, so polling begins as soon as the instance exists; Synchronize may also be called
 * directly. Once disposed, the instance ignores later polls and disposes its timer.
 */
using System;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;

namespace Telmelia.Lk.Api.Client.Core.Synchronizations;

internal class CoreObjectSynchronizer : Disposable, ICoreObjectSynchronizer
{
    /// <summary>
    /// Held for a whole poll, so a timer tick and a direct call never run Synchronize at the same
    /// time.
    /// </summary>
    private readonly object _synchronizeLock = new();
    private readonly IServiceFactory<IApiService> _serviceFactory;
    private readonly ITimer _timer;

    public CoreObjectSynchronizer(IServiceFactory<IApiService> serviceFactory, ITimer timer)
    {
      _serviceFactory = serviceFactory ?? throw new ArgumentNullException(nameof(serviceFactory));
      _timer = timer ?? throw new ArgumentNullException(nameof(timer));
      // a poll that fails (the service busy or gone) must not stop the timer: the next tick polls again
      _timer.Elapsed += (sender, args) =>
      {
        try
        {
          Synchronize();
        }
        catch (Exception)
        {
        }
      };
      _timer.Start();
    }

    public void Synchronize()
    {
      lock (_synchronizeLock)
      {
        if (IsDisposed)
          return;
        // Each poll opens a new channel. A null list from the service counts as empty, so nothing
        // is dispatched.
        var response = _serviceFactory.CreateChannel().Call(x => x.GetSynchronizations(new GetSynchronizationsRequest()));
        foreach (var synchronization in response.Synchronizations ?? new List<ISynchronization>())
        {
          // Skipped when the Guid is not in the registry, when the weakly held object has already
          // been collected, or when the object does not implement ICoreObjectWithSynchronizations.
          if (!CoreObjectRegistry.CoreObjects.TryGetValue(synchronization.CoreObjectGuid, out var reference)
              || !reference.TryGetTarget(out var coreObject)
              || coreObject is not ICoreObjectWithSynchronizations coreObjectWithSynchronizations)
            continue;
          var synchronizationContainer = (ISynchronizationContainerInternal) coreObjectWithSynchronizations.SynchronizationContainer;
          // Events are added only while the container has event synchronization enabled and are
          // dropped otherwise; operations and messages are always added. The first matching case
          // wins, and any other kind is ignored.
          switch (synchronization)
          {
            case ISynchronizedEvent synchronizedEvent:
              if (synchronizationContainer.EventSynchronizationEnabled)
                synchronizationContainer.Add(synchronizedEvent);
              break;
            case ISynchronizedOperation synchronizedOperation:
              synchronizationContainer.Add(synchronizedOperation);
              break;
            case ISynchronizedMessage synchronizedMessage:
              synchronizationContainer.Add(synchronizedMessage);
              break;
          }
        }
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
        _timer.Dispose();
      base.Dispose(disposing);
    }
}
