/*
 * Data-contract carrier of a license serial string, with no other members.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class LicenseInformation : ILicenseInformation
    {
        [DataMember]
        public string Serial { get; set; }
    }
}
