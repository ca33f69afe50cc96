/*
 * Abstract root of the message contracts; its virtual Serialize and Deserialize hooks do nothing
 * unless a subclass overrides them.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Utils
{
    using System.ServiceModel;

    [MessageContract]
    internal abstract class MessageBase
    {
        public virtual void Serialize(OperationContext operationContext)
        {
        }

        public virtual void Deserialize(OperationContext operationContext)
        {
        }
    }
}
