/*
 * Names an edit-mode category by integer id; the edit-mode record refers to it through its
 * Category property.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class ElevationEditModeCategoryInfoData
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
