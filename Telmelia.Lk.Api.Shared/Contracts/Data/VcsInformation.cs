/*
 * Concrete serializable holder for the three strings declared by IVcsInformation.
 * LoginScopeGetVcsInformationResponse registers it as a known type, so this class is what travels
 * behind that response's interface-typed member.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Data {
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute()]
    internal class VcsInformation : IVcsInformation {
        
        [DataMemberAttribute()]
        public string Supplier {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public string PriceVariant {
            get;
            set;
        }
        
        /// <summary>
        /// LatestUpdate is a plain string rather than a DateTime, so its format is whatever the
        /// sender writes.
        /// </summary>
        [DataMemberAttribute()]
        public string LatestUpdate {
            get;
            set;
        }
    }
}
