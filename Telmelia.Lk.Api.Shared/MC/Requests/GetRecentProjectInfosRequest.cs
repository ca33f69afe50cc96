/*
 * Adds a required ProjectType to CoreInfoRequest, exposed as a public field rather than a
 * property.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class GetRecentProjectInfosRequest : CoreInfoRequest
    {
        /// <summary>
        /// DataMember works on fields too; IsRequired makes deserialization fail when ProjectType
        /// is absent.
        /// </summary>
        [DataMember(IsRequired = true)]
        public ProjectType ProjectType;
    }
}
