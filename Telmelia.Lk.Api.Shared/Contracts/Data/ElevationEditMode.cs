/*
 * An edit mode with an id, a name and a category; Category is interface-typed, so
 * ElevationEditModeCategory is registered for deserialization.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    [KnownType(typeof(ElevationEditModeCategory))]
    internal class ElevationEditMode : IElevationEditMode
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public IElevationEditModeCategory Category { get; set; }
    }
}
