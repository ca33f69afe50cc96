/*
 * Named surface with separate inside and outside colors, both carried as strings whose format this
 * contract does not fix.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class SurfaceData
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ColorInside { get; set; }

        [DataMember]
        public string ColorOutside { get; set; }
    }
}
