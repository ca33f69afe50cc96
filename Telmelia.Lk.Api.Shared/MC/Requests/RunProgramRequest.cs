/*
 * Project program run request carrying an integer program type, a project program category and an
 * object-valued parameter map.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    [KnownType(typeof(ProgramMode))]
    public class RunProgramRequest : BaseMethodRequest
    {
        [DataMember]
        public int ProgramType { get; set; }

        [DataMember]
        public Dictionary<string, object> OptionalParameters { get; set; }

        [DataMember]
        public ProjectProgramCategoryType ProjectProgramCategory { get; set; }
    }
}
