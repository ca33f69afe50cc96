/*
 * Reply to ElevationManageBackupRequest. It adds no fields, so only the members of BaseResponse
 * are sent.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses {
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute()]
    internal class ElevationManageBackupResponse : BaseResponse {
        
        public ElevationManageBackupResponse() : 
                base() {
        }
    }
}
