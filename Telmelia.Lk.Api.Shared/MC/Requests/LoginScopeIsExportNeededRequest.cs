/*
 * Carries a DatabaseExportType enum value to check.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class LoginScopeIsExportNeededRequest : BaseMethodRequest
    {
        /// <summary>
        /// The property shares its name with its enum type, so uses of the bare name here resolve
        /// by context.
        /// </summary>
        [DataMember]
        public DatabaseExportType DatabaseExportType { get; set; }
    }
}
