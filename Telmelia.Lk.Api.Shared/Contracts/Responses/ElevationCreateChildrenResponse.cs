/*
 * A serializable reply that returns the Guids produced when several children are created, on top
 * of the BaseResponse fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class ElevationCreateChildrenResponse : BaseResponse
    {
        /// <summary>
        /// One Guid for each created child, and the list may be null or empty when nothing was
        /// created.
        /// </summary>
        [DataMember]
        public List<Guid> LkGuids { get; set; }

        public ElevationCreateChildrenResponse(){}
    }
}
