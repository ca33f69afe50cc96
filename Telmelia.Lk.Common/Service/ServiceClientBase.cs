/*
 * Client for a service reached over an unsecured named pipe, opening a new channel for every call
 * and disposing it afterwards. Assign pings until the service answers or the timeout passes, then
 * runs the subclass's Assign. CallService runs one call and turns a non-null Error property on the
 * response into an exception. Both go through Call, which retries on IOException until the
 * timeout; Dispose closes the channel factory.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace Telmelia.Lk.Common.Service
{
    /// <summary>
    /// Клиент сервиса по именованному каналу: новый канал на каждый вызов
    /// </summary>
    public abstract class ServiceClientBase<TService> : IDisposable
    {
        private readonly ChannelFactory<TService> _channelFactory;
        private readonly TimeSpan _timeout;

        public string ServiceUri { get; }

        protected ServiceClientBase(string serviceUri, TimeSpan timeout, TransferMode transferMode)
        {
            this.ServiceUri = serviceUri;
            this._timeout = timeout;
            // Message size and reader quotas are set to their maxima, and the one timeout serves
            // for open, send and receive as well as for the retry deadlines below.
            NetNamedPipeBinding binding = new NetNamedPipeBinding(NetNamedPipeSecurityMode.None)
            {
                TransferMode = transferMode,
                MaxReceivedMessageSize = int.MaxValue,
                ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max,
                OpenTimeout = timeout,
                SendTimeout = timeout,
                ReceiveTimeout = timeout
            };
            this._channelFactory = new ChannelFactory<TService>(binding, new EndpointAddress(serviceUri));
        }

        protected abstract void Ping(TService service);

        protected abstract void Assign(TService service);

        public void Assign()
        {
            // Deadline for retrying pings that fail with a communication error, sleeping 100 ms
            // after each. For example, with a 5 s timeout and a pipe that does not exist yet,
            // failing pings repeat for about 5 s before the error escapes.
            DateTime timeout = DateTime.Now + this._timeout;
            while (true)
            {
                try
                {
                    // in a task: under Mono a net.pipe call waits for the pipe to appear without a timeout
                    if (!Task.Run(() => this.Call(this.Ping)).Wait(this._timeout))
                    {
                        // A ping that runs longer than the timeout throws here; the catch below
                        // does not match this exception, so it is not retried.
                        throw new TimeoutException($"{this.ServiceUri} does not answer.");
                    }

                    break;
                }
                catch (AggregateException e) when (e.InnerException is CommunicationException && DateTime.Now < timeout)
                {
                    Thread.Sleep(100);
                }
            }

            this.Call(this.Assign);
        }

        public TResponse CallService<TResponse>(Func<TService, TResponse> serviceCall, string methodName)
        {
            // Captured from inside Call, because Call takes an action and returns nothing.
            TResponse response = default(TResponse);
            this.Call(x => response = serviceCall(x));

            // Found by reflection, so any response type with an ErrorInfo property named Error is
            // checked, and types without one pass unchecked.
            ErrorInfo.ErrorInfo error = typeof(TResponse).GetProperty("Error")?.GetValue(response) as ErrorInfo.ErrorInfo;
            if (error != null)
            {
                // For example, Code 3 and Message "busy" for methodName "Load" give "Load failed
                // (3): busy".
                throw new InvalidOperationException($"{methodName} failed ({error.Code}): {error.Message}");
            }

            return response;
        }

        private void Call(Action<TService> serviceCall)
        {
            // The deadline starts when Call is entered. Each attempt uses its own channel, and an
            // IOException before the deadline retries at once with a new one. After the deadline
            // it escapes, and other exceptions are never retried.
            DateTime timeout = DateTime.Now + this._timeout;
            while (true)
            {
                TService channel = this._channelFactory.CreateChannel();
                try
                {
                    // The channel is disposed after the single call, so no channel outlives one
                    // service call.
                    using ((IDisposable)channel)
                    {
                        serviceCall(channel);
                        return;
                    }
                }
                catch (IOException) when (DateTime.Now < timeout)
                {
                    // under Mono a net.pipe service renews its pipe after each call and drops a call that reached the old one
                }
            }
        }

        public void Dispose()
        {
            this._channelFactory.Close();
        }
    }
}
