/*
 * Request to show an elevation modally, adding one integer EditModeId to its base request data.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    internal class ElevationShowModalRequest : BaseMethodRequest
    {
        [DataMember]
        public Int32 EditModeId { get; set; }
    }
}
