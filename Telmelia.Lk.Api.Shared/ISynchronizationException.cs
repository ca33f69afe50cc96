/*
 * Wrapper for a synchronization error whose only content is the last error information record.
 */
namespace Telmelia.Lk.Api.Shared
{
   public interface ISynchronizationException
   {
      ILastErrorInfo LastErrorInfo { get; }
   }
}
