/*
 * Kind of a VCS item, used as the type argument of TranslatedEnum behind VcsType; Unknown, 0, is
 * the default.
 */
namespace Telmelia.Lk.Api.Shared {
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute()]
    public enum VcsTypeId : byte {
        
        [EnumMemberAttribute()]
        Unknown = 0,
        
        [EnumMemberAttribute()]
        Commit = 1,
        
        [EnumMemberAttribute()]
        RequestUpdate = 2,
    }
}
