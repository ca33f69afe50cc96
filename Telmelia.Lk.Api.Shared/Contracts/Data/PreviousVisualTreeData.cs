/*
 * Carries only an int status for a previous-visual-tree step.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class PreviousVisualTreeData : IPreviousVisualTreeData
    {
        [DataMember]
        public int Status { get; set; }
    }
}
