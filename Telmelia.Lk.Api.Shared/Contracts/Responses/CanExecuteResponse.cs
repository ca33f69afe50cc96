/*
 * Abstract base for check responses that adds a restriction list typed by interface, so
 * Restriction is registered as a known type for serialization.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using global::Telmelia.Lk.Api.Shared.Contracts.Data;

    [DataContract]
    [KnownType(typeof(Restriction))]
    internal abstract class CanExecuteResponse : BaseResponse
    {
        [DataMember]
        public IList<IRestriction> Restrictions { get; set; }
    }
}
