/*
 * Holds one ManageBackupAction value that must be present in the serialized data.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    public class ElevationManageBackupRequest : BaseMethodRequest
    {
        /// <summary>
        /// IsRequired makes deserialization fail when Action is missing from the incoming data.
        /// </summary>
        [DataMember(IsRequired = true)]
        public ManageBackupAction Action { get; set; }
    }
}
