/*
 * Runs a login program chosen by integer type and LoginProgramCategoryType; its object-valued
 * optional parameters serialize only for types the serializer knows.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class RunLoginProgramRequest : BaseMethodRequest
    {
        [DataMember]
        public int ProgramType { get; set; }

        [DataMember]
        public Dictionary<string, object> OptionalParameters { get; set; }

        [DataMember]
        public LoginProgramCategoryType ProgramCategory { get; set; }
    }
}
