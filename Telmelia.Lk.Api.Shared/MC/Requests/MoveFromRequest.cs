/*
 * Abstract base that names a source object by a required Guid and a required CoreObjectType;
 * PhaseMoveFromRequest derives from it.
 */
using System;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    /// <summary>
    /// Abstract, so only derived types such as PhaseMoveFromRequest are actually serialized.
    /// </summary>
    [DataContract]
    public abstract class MoveFromRequest : BaseMethodRequest
    {
        /// <summary>
        /// Both members are required, so a request missing either the source Guid or its type fails
        /// to deserialize.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid SourceGuid { get; set; }

        [DataMember(IsRequired = true)]
        public CoreObjectType SourceType { get; set; }
    }
}
