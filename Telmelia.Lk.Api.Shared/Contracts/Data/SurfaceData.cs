/*
 * Named surface with inside and outside colors, both kept as plain strings.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class SurfaceData : ISurfaceData
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ColorInside { get; set; }

        [DataMember]
        public string ColorOutside { get; set; }
    }
}
