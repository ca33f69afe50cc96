/*
 * Serializable record of one VCS entry: its creation time, its type, its status with a display
 * name, and a message with an error level.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Data {
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// VcsType is declared as IVcsType, so the serializer is told that the VcsType class is the
    /// concrete type behind it. An IVcsType from any other class would not be recognized.
    /// </summary>
    [DataContractAttribute()]
    [KnownTypeAttribute(typeof(VcsType))]
    internal class VcsItem : IVcsItem {
        
        [DataMemberAttribute()]
        public DateTime Created {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public IVcsType VcsType {
            get;
            set;
        }
        
        /// <summary>
        /// If Status is never set it reads Created, and an unset ErrorType reads None, because both
        /// are the zero members of their enums.
        /// </summary>
        [DataMemberAttribute()]
        public VcsStatus Status {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public string StatusName {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public string Message {
            get;
            set;
        }
        
        [DataMemberAttribute()]
        public VcsErrorType ErrorType {
            get;
            set;
        }
    }
}
