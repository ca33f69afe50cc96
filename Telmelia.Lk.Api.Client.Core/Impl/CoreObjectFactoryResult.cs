/*
 * Result pairing an operation code with a core object factory, which is stored exactly as given,
 * even when it is null.
 */
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class CoreObjectFactoryResult : Result, ICoreObjectFactoryResult
    {
        public ICoreObjectFactory CoreObjectFactory { get; }

        public CoreObjectFactoryResult(OperationCode operationCode, ICoreObjectFactory coreObjectFactory) : base(operationCode)
        {
            CoreObjectFactory = coreObjectFactory;
        }
    }
}
