using System;
using System.ServiceModel;
using System.Threading;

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
            NetNamedPipeBinding binding = new NetNamedPipeBinding(NetNamedPipeSecurityMode.None)
            {
                TransferMode = transferMode,
                MaxReceivedMessageSize = int.MaxValue,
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
            DateTime timeout = DateTime.Now + this._timeout;
            while (true)
            {
                try
                {
                    this.Call(this.Ping);
                    break;
                }
                catch (CommunicationException) when (DateTime.Now < timeout)
                {
                    Thread.Sleep(100);
                }
            }

            this.Call(this.Assign);
        }

        public TResponse CallService<TResponse>(Func<TService, TResponse> serviceCall, string methodName)
        {
            TResponse response = default(TResponse);
            this.Call(x => response = serviceCall(x));

            ErrorInfo.ErrorInfo error = typeof(TResponse).GetProperty("Error")?.GetValue(response) as ErrorInfo.ErrorInfo;
            if (error != null)
            {
                throw new InvalidOperationException($"{methodName} failed ({error.Code}): {error.Message}");
            }

            return response;
        }

        private void Call(Action<TService> serviceCall)
        {
            TService channel = this._channelFactory.CreateChannel();
            try
            {
                serviceCall(channel);
                ((IClientChannel)channel).Close();
            }
            catch
            {
                ((IClientChannel)channel).Abort();
                throw;
            }
        }

        public void Dispose()
        {
            this._channelFactory.Close();
        }
    }
}
