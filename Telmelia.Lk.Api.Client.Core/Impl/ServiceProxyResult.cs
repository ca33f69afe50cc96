/*
 * Pairs an operation code with the service proxy it refers to.
 */
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class ServiceProxyResult(OperationCode operationCode, IServiceProxy serviceProxy) : Result(operationCode), IServiceProxyResult
    {
        public IServiceProxy ServiceProxy { get; } = serviceProxy;
    }
}
