using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class SynchronizedOperation : Synchronization, ISynchronizedOperation
    {
        /// <summary>
        /// Core-internal identification of core information data object. 
        /// Should not be exposed to the client, so the information data structure doesn't need to be done in
        /// the lk, but in tarragon.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid Guid { get; set; }

        /// <summary>
        /// Required, unlike WindowHandle, so reading fails without a status.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int Status { get; set; }

        /// <summary>
        /// Starts at IntPtr.Zero, meaning no window handle was passed.
        /// </summary>
        [DataMember]
        public IntPtr WindowHandle { get; set; } = IntPtr.Zero;
    }
}
