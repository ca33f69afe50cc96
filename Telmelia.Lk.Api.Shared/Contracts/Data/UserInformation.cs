/*
 * User identity data: login name, full name and company name, all plain strings with no
 * validation.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class UserInformation : IUserInformation
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string FullName { get; set; }

        [DataMember]
        public string CompanyName { get; set; }
    }
}
