/*
 * Reports the outcome of deleting children as three GUID lists: permanently deleted, in the
 * recycle bin, and skipped.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class DeleteChildrenData : IDeleteChildrenData
    {
        [DataMember]
        public List<Guid> PermanentlyDeleted { get; set; }

        [DataMember]
        public List<Guid> InRecycleBin { get; set; }

        [DataMember]
        public List<Guid> Skipped { get; set; }
    }
}
