/*
 * Abstract base whose Serialize and Deserialize hooks do nothing unless a subclass overrides them
 * to move data through the operation context.
 */
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared.MC.Utils
{
    [MessageContract]
    public abstract class MessageBase
    {
        public virtual void Serialize(OperationContext operationContext)
        {
        }

        public virtual void Deserialize(OperationContext operationContext)
        {
        }
    }
}
