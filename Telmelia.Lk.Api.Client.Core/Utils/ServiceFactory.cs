/*
 * Owns one WCF ChannelFactory for a service contract, opened in the constructor with the given
 * binding and address. Each CreateChannel call returns a new channel proxy from it, and Dispose
 * closes the factory.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Shared.Contracts;

namespace Telmelia.Lk.Api.Client.Core.Utils
{
    internal class ServiceFactory<TService> : IServiceFactory<TService>, IDisposable
        where TService : IApiService
    {
        private readonly ChannelFactory<TService> _channelFactory;

        public ServiceFactory(string endpointAddress, Binding binding)
        {
            _channelFactory = new ChannelFactory<TService>(binding, new EndpointAddress(endpointAddress));
            // The behavior is added before Open because the endpoint description is fixed once the
            // factory is opened.
            _channelFactory.Endpoint.Behaviors.Add(new ReplyToOperationContextBehavior());
            _channelFactory.Open();
        }

        public TService CreateChannel()
        {
            return _channelFactory.CreateChannel();
        }

        public void Dispose()
        {
            _channelFactory.Close();
        }
    }
}
