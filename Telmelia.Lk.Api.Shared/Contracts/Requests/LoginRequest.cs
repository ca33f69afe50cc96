using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Encapsulates the data for login method.
    /// </summary>
    [DataContract]
    [KnownType(typeof(IntPtr))]
    internal class LoginRequest : BaseRequest
    {
        /// <summary>
        /// The current mode of program.
        /// </summary>
        [DataMember(IsRequired = true)]
        [Obsolete("This property is obsolete. Please use LoginArguments instead.")]
        public string ProgramMode { get; set; }

        /// <summary>
        /// The parent window handle.
        /// </summary>
        [DataMember]
        [Obsolete("This property is obsolete. Please use LoginArguments instead.")]
        public long ApplicationHandle { get; set; }

        /// <summary>
        /// The arguments for login operation.
        /// </summary>
        [DataMember]
        public Dictionary<string, object> LoginArguments { get; set; }
    }
}
