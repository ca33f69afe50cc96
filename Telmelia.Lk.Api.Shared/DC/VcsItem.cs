/*
 * One VCS log entry, with its creation time, type, status and status display name, a message and
 * an error type.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class VcsItem
    {
        [DataMember]
        public DateTime Created { get; set; }

        /// <summary>
        /// VcsType is a translated enum keyed by VcsTypeId, so it carries both an id and a name.
        /// </summary>
        [DataMember]
        public VcsType VcsType { get; set; }

        [DataMember]
        public VcsStatus Status { get; set; }

        /// <summary>
        /// Set independently of Status; nothing in this class keeps the two consistent.
        /// </summary>
        [DataMember]
        public string StatusName { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public VcsErrorType ErrorType { get; set; }
    }
}
