/*
 * Parameter request to show a login-scope program modally, chosen by ProgramCategory and
 * ProgramId. FileData and DxfVersion are registered as known types so the serializer can resolve
 * them in inherited members.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    [KnownType(typeof(FileData))]
    [KnownType(typeof(DxfVersion))]
    internal class LoginScopeShowModalRequest : ParameterRequest
    {
        [DataMember]
        public Int32 ProgramCategory { get; set; }

        [DataMember]
        public Int32 ProgramId { get; set; }
    }
}
