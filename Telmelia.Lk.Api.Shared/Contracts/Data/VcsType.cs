/*
 * Concrete serializable form of IVcsType; it adds nothing to TranslatedEnum over VcsTypeId.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Data {
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute()]
    internal class VcsType : TranslatedEnum<VcsTypeId>, IVcsType {
    }
}
