/*
 * Reply returning a list of Guids named LkGuids along with the BaseResponse status fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class ElevationCreateChildrenResponse : BaseResponse
    {
        [DataMember]
        public List<Guid> LkGuids { get; set; }
    }
}
