using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Mono's WCF client does not hand the reply to the caller's OperationContext as .NET does, so the reply headers
    /// MessageExtensions.Deserialize reads there (Header, BodySize) would be missing; this inspector hands the reply over.
    /// </summary>
    internal class ReplyToOperationContextBehavior : IEndpointBehavior, IClientMessageInspector
    {
        /// <summary>
        /// Found by reflection because the setter is not public. It is null when the property or
        /// setter does not exist, and then the inspector does nothing.
        /// </summary>
        private static readonly MethodInfo SetIncomingMessage = typeof(OperationContext)
            .GetProperty("IncomingMessage", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.GetSetMethod(true);

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            OperationContext context = OperationContext.Current;
            // Acts only inside an operation context that has no incoming headers yet, so an
            // incoming message that is already present is never replaced.
            if (context != null && context.IncomingMessageHeaders == null)
            {
                SetIncomingMessage?.Invoke(context, new object[] { reply });
            }
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // No correlation state is needed between request and reply.
            return null;
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Registering this behavior on an endpoint is what installs the inspector.
            clientRuntime.MessageInspectors.Add(this);
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
