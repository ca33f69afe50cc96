/*
 * Result of a next-visual-tree step: an int status plus hint, warning and error lists, each
 * created empty. The status values are not interpreted here.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class NextVisualTreeData : INextVisualTreeData
    {
        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public IList<string> Hints { get; set; } = new List<string>();

        [DataMember]
        public IList<string> Warnings { get; set; } = new List<string>();

        [DataMember]
        public IList<string> Errors { get; set; } = new List<string>();
    }
}
