/*
 * Request that tells the receiver which backup action to perform.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Requests {
    using System;
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute()]
    internal class ElevationManageBackupRequest : BaseMethodRequest {
        
        /// <summary>
        /// IsRequired makes deserialization fail when Action is missing. An Action that is present
        /// but holds Unknown, the zero default, still passes.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public ManageBackupAction Action {
            get;
            set;
        }
        
        public ElevationManageBackupRequest() : 
                base() {
        }
    }
}
