using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// The base request for operations in which both proejct and the elevation at the same time are considered as current.
    /// </summary>
    /// <remarks>
    /// This type of setting will be very useful when being in Elevation Area Manager the item from Project Center Area Manager
    /// will be operated regardless the focus.
    /// </remarks>
    [DataContract]
    internal class ElevationCoreObjectRequest : BaseMethodRequest
    {
        /// <summary>
        /// The guid of predefined version of current elevation.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid ElevationInstanceGuid { get; set; }
    }
}
