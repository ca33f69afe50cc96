/*
 * Requests a U-value calculation for the listed elevations.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    public class ProjectCalculateUValuesWinIso2DRequest : BaseMethodRequest
    {
        /// <summary>
        /// This member is optional on the wire, so an omitted list stays null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<Guid> ElevationGuids { get; set; }
    }
}
