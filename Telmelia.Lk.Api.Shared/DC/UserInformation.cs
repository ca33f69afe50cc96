/*
 * User account name together with the full display name, as a serializable contract.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class UserInformation
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string FullName { get; set; }
    }
}
