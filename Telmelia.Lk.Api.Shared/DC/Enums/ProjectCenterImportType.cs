/*
 * Data-contract enum of import kinds; NotSupported is the zero default.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC.Enums
{
    [DataContract]
    public enum ProjectCenterImportType : byte
    {
        [EnumMember]
        NotSupported,
        [EnumMember]
        Project,
    }
}
