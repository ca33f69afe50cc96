/*
 * Adds an optional Dictionary<string, object> of parameters to the target CoreObjectId. The Begin
 * variant derives from this type and shares its members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ElementPricelistConfiguratorGetGDZRequest : BaseMethodRequest
    {
        [DataMember]
        public Dictionary<string, object> Parameters { get; set; }
    }
}
