using System;
using System.Linq;

namespace Telmelia.Lk.Api.Shared
{
   /// <summary>
   /// This interface is derived from the more general interface <see cref="ISynchronization"/>
   /// and contains additional properties which can be received without previous operation.
   /// </summary>
   public interface ISynchronizedMessage : ISynchronization
   {
      #region Guid

      /// <summary>
      /// ID the has to be used if the client needs to reply
      /// </summary>
      Guid Guid { get; set; }

      #endregion
   }
}
