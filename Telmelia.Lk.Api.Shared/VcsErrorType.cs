/*
 * Severity attached to a VCS item's message; None is 0, so an unset ErrorType reads None.
 */
namespace Telmelia.Lk.Api.Shared {
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute()]
    public enum VcsErrorType : byte {
        
        /// <summary>
        /// Marked members are serialized by name, so renaming one changes the serialized form that
        /// peers expect.
        /// </summary>
        [EnumMemberAttribute()]
        None = 0,
        
        [EnumMemberAttribute()]
        Warning = 1,
        
        [EnumMemberAttribute()]
        Error = 2,
    }
}
