/*
 * Public container of hint, warning and error strings. Each list starts empty, so callers can add
 * to it without a null check.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    public class Messages
    {
        [DataMember]
        public List<string> Hints { get; set; } = new List<string>();

        [DataMember]
        public List<string> Warnings { get; set; } = new List<string>();

        [DataMember]
        public List<string> Errors { get; set; } = new List<string>();
    }
}
