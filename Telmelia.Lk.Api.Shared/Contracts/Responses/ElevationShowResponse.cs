/*
 * A serializable reply that adds a native window handle to the fields of
 * SynchronizedOperationResponse.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class ElevationShowResponse : SynchronizedOperationResponse
    {
        /// <summary>
        /// An IntPtr is a raw, process-specific handle, so it only has meaning inside the process
        /// that owns the window.
        /// </summary>
        [DataMember]
        public IntPtr WindowHandle { get; set; }
        public ElevationShowResponse(){}
    }
}
