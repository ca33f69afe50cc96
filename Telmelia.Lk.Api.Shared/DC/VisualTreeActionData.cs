/*
 * Identifies the sending element by its id and carries the new value as a string.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class VisualTreeActionData
    {
        [DataMember]
        public string SenderId { get; set; }

        [DataMember]
        public string NewValue { get; set; }
    }
}
