/*
 * Parameter request to show a project program modally, selected by ProgramCategory and ProgramId.
 * ProjectCanShowModalRequest derives from it.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    internal class ProjectShowModalRequest : ParameterRequest
    {
        [DataMember]
        public Int32 ProgramCategory { get; set; }

        [DataMember]
        public Int32 ProgramId { get; set; }
    }
}
