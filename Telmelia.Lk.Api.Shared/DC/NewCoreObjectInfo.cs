/*
 * Data contract holding two Guid values, Id and Guid; both are marked required, so deserializing a
 * message that lacks either one fails.
 */
#region Using Directives

using System;
using System.Runtime.Serialization;

#endregion

namespace Telmelia.Lk.Api.Shared.DC {
    [DataContract]
    public class NewCoreObjectInfo {
        [DataMember(IsRequired = true)]
        public Guid Id { get; set; }

        [DataMember(IsRequired = true)]
        public Guid Guid { get; set; }
    }
}
