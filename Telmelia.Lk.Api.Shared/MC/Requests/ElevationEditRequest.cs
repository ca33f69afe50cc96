/*
 * Registers ElevationProcessingStatus as a known type, which lets a boxed value of that enum
 * travel in the object-typed Value inherited from EditRequest.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    [KnownType(typeof(ElevationProcessingStatus))]
    public class ElevationEditRequest : EditRequest
    {
    }
}
