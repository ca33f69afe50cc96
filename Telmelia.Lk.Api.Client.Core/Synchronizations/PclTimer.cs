/*
 * A periodic timer that raises Elapsed from a thread-pool loop started by Start. The loop waits
 * for Interval, checks the volatile enabled flag again, then raises the event, so Stop only clears
 * the flag and the loop ends after its current delay. The running task is stored under a lock and
 * cleared when the loop exits. Start uses it to refuse a restart while an earlier loop is winding
 * down, and WaitAsync hands it to callers. An exception from a handler disables the timer and
 * faults the task.
 */
using System;
using System.Threading.Tasks;
using Telmelia.Lk.Api.Client.Core.Impl;
// ReSharper disable once IdentifierTypo
namespace Telmelia.Lk.Api.Client.Core.Synchronizations;

internal class PclTimer : Disposable, ITimer
{
    private readonly object _taskLock = new();
    private volatile bool _isEnabled;
    private TimeSpan _interval;
    private Task? _task;

    public bool IsEnabled => _isEnabled;

    public TimeSpan Interval
    {
      get { return _interval; }
      set { SetInterval(value); }
    }

    public PclTimer(TimeSpan interval)
    {
      Interval = interval;
    }

    public void Start()
    {
      if (_isEnabled)
        return;
      var task = GetTask();
      // After Stop, the old loop may still be inside its delay, and Start throws until that loop
      // clears its task.
      if (task != null)
        throw new InvalidOperationException("The current task did not run to completion.");
      _isEnabled = true;
      task = StartAsync();
      // ReSharper disable once AssignNullToNotNullAttribute
      SetTask(task);
      // ReSharper restore AssignNullToNotNullAttribute
    }

    public void Stop()
    {
      if (!_isEnabled)
        return;
      _isEnabled = false;
    }

    public void Wait()
    {
      // This call blocks until the loop ends, and it rethrows a handler's exception directly
      // rather than wrapped.
      WaitAsync().GetAwaiter().GetResult();
    }

    public Task WaitAsync()
    {
      var task = GetTask();
      // This also throws when the loop has already finished and cleared its task, not only when
      // Start was never called.
      if (task == null)
        throw new InvalidOperationException("The current task was not started.");
      return task;
    }

    public event EventHandler? Elapsed;

    private void SetInterval(TimeSpan interval)
    {
      // Only zero is rejected here, and Task.Delay itself throws for negative intervals other than
      // -1 ms.
      if (interval == TimeSpan.Zero)
        throw new ArgumentException("Cannot be zero.", nameof(interval));
      _interval = interval;
    }

    private Task StartAsync()
    {
      return Task.Run(async () =>
      {
        try
        {
          while (_isEnabled)
          {
            await Task.Delay(_interval).ConfigureAwait(false);
            // This second check lets a Stop that arrives during the delay suppress the pending
            // Elapsed.
            if (!_isEnabled)
              break;
            // Handlers run one at a time on the loop's thread, so ticks are spaced by the interval
            // plus handler time, for example 1 s plus 300 ms gives about 1.3 s.
            Elapsed?.Invoke(this, EventArgs.Empty);
          }
        }
        catch (Exception)
        {
          // Clearing the flag makes IsEnabled report false after a failure, so Start can run again
          // once the task is cleared.
          _isEnabled = false;
          throw;
        }
        finally
        {
          // The stored task is cleared on every exit path, which is what allows Start to begin a
          // new loop.
          SetTask(null);
        }
      });
    }

    private void SetTask(Task? task)
    {
      lock (_taskLock)
      {
        _task = task;
      }
    }

    private Task? GetTask()
    {
      lock (_taskLock)
      {
        return _task;
      }
    }

    protected override void Dispose(bool disposing)
    {
      // Disposal only signals the loop to stop and does not wait for it to finish.
      Stop();
      base.Dispose(disposing);
    }
}
