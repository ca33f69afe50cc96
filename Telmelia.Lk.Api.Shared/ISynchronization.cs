using System;

namespace Telmelia.Lk.Api.Shared
{
   /// <summary>
   /// This interface contains all common properties of event and operation messages
   /// which can be received via <see cref="IOpenApiClient.ReceiveSynchronization"/>
   /// </summary>
   public interface ISynchronization
   {
      /// <summary>
      /// Globally unique ID of source object
      /// </summary>
      Guid CoreObjectGuid { get; }

      /// <summary>
      /// Exception descriptor in case of error
      /// </summary>
      ISynchronizationException Exception { get; }
   }
}
