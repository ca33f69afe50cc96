/*
 * Declares no members, leaving only the inherited CoreObjectId and Verbose in its contract.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class DocumentSetContentRequest : BaseMethodRequest
    {
    }
}
