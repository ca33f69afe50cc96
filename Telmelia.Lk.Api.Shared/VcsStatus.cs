/*
 * Status values of a VCS item, numbered 0 to 7. Created is 0, so an item whose Status was never
 * set reads Created.
 */
namespace Telmelia.Lk.Api.Shared {
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute()]
    public enum VcsStatus : byte {
        
        /// <summary>
        /// Every member is marked as an EnumMember and is serialized by its name. A renamed member
        /// no longer matches what peers send, and a cast number that has no member cannot be
        /// serialized.
        /// </summary>
        [EnumMemberAttribute()]
        Created = 0,
        
        [EnumMemberAttribute()]
        QueuedUp = 1,
        
        [EnumMemberAttribute()]
        Waiting = 2,
        
        [EnumMemberAttribute()]
        Active = 3,
        
        [EnumMemberAttribute()]
        Finished = 4,
        
        [EnumMemberAttribute()]
        Downloaded = 5,
        
        [EnumMemberAttribute()]
        Processed = 6,
        
        [EnumMemberAttribute()]
        Lost = 7,
    }
}
