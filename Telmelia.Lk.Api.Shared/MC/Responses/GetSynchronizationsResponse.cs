/*
 * Returns synchronizations typed as the ISynchronization interface, and the KnownType list names
 * the four concrete classes the serializer accepts in it, so any new implementation must be added
 * there too.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.DC.Interfaces;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  [KnownType(typeof(SynchronizedEvent))]
  [KnownType(typeof(SynchronizedOperation))]
  [KnownType(typeof(SynchronizedMessage))]
  [KnownType(typeof(SynchronizedSearchResultMessage))]
  public class GetSynchronizationsResponse : BaseResponse
  {
    [DataMember]
    public IList<ISynchronization> Synchronizations { get; set; }
  }
}
