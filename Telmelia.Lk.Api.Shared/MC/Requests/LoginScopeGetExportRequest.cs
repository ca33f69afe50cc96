/*
 * Uses the ParameterRequest dictionary and registers ExportType and DatabaseExportType so those
 * enums can be stored as its values.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    /// <summary>
    /// Without these entries, those enum values placed in the object-typed dictionary would not
    /// deserialize.
    /// </summary>
    [DataContract]
    [KnownType(typeof(ExportType))]
    [KnownType(typeof(DatabaseExportType))]
    public class LoginScopeGetExportRequest : ParameterRequest
    {
    }
}
